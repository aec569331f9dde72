using UnityEngine;
using Xunit;

/// <summary>
/// J22, J23 and J25 to J30: the enemies' chases, animations and deaths.
/// </summary>
public class EnemigosTests : Escena {
	[Fact]
	public void WolfWalksAlongItsForwardToThePlayerAndDiesOfStones() {
		// Both counters are static and outlive a test, so they start this one at 0.
		LoboStomp.ContMorir = 0;
		Lobo.contador = 0;
		var objetivo = Obj("Player01", 10);
		var lobo = Script<Lobo>("Lobo");
		lobo.objetivo = objetivo.transform;
		lobo.moveSpeed = 5;
		lobo.gameObject.AddComponent<Loboanim>();
		var muere = lobo.gameObject.AddComponent<DestroyLobo>();
		muere.Toques = 2;
		muere.muerte = Prefab("Muerto");
		// aqui is the target's transform, so the death copy appears where the target is when the
		// wolf dies, x -10.
		muere.aqui = muere.rotaciondemuerte = objetivo.transform;
		Engine.Frame();
		Toca(lobo, "OnTriggerStay2D", Obj("Piedra"));
		Assert.False(lobo.voydere || Bool(lobo, "Ataca"));
		Toca(lobo, "OnTriggerStay2D", objetivo);
		Frames(2);
		Assert.True(lobo.voydere && lobo.girar && Bool(lobo, "Ataca"));
		// 0.1 is moveSpeed 5 times deltaTime 0.02; Lobo.contador counts this first chase.
		Assert.Equal(0.1f, lobo.transform.position.x, 3);
		Assert.Equal(1, Lobo.contador);
		objetivo.transform.position = new Vector3(-10, 0);
		Toca(lobo, "OnTriggerStay2D", Obj("Player02"));
		Frames(4);
		Assert.True(lobo.voyizq && !lobo.girar);
		Assert.Equal(-0.1f, lobo.transform.position.x, 3);

		// With Toques 2 the Player02 hit is not counted, the first Piedra leaves the wolf and the
		// second removes it.
		Toca(lobo, "OnCollisionEnter2D", Obj("Player02"));
		Toca(lobo, "OnCollisionEnter2D", Obj("Piedra"));
		Engine.Frame();
		Assert.NotNull(GameObject.Find("Lobo"));
		Toca(lobo, "OnCollisionEnter2D", Obj("Piedra"));
		Engine.Frame();
		Assert.Null(GameObject.Find("Lobo"));
		Assert.Equal(-10, GameObject.Find("Muerto(Clone)").transform.position.x);
	}

	[Fact]
	public void FoxChasesPlayer02AndIsKnockedBackFromIt() {
		ZorroStomp.ContMorir = 0;
		var player02 = Obj("Player02", -10);
		var zorro = Script<Zorro>("Zorro");
		zorro.objetivo = player02.transform;
		zorro.moveSpeed = 5;
		zorro.gameObject.AddComponent<Zorroanim>();
		var muere = zorro.gameObject.AddComponent<DestroyZorro>();
		muere.Toques = 1;
		muere.muerte = Prefab("Muerto");
		muere.aqui = muere.rotaciondemuerte = player02.transform;
		Engine.Frame();
		Toca(zorro, "OnTriggerStay2D", Obj("Player01"));
		Assert.False(zorro.voyizq || Bool(zorro, "Ve"));
		Toca(zorro, "OnTriggerStay2D", player02);
		Assert.True(Bool(zorro, "Ve"));
		Frames(2);
		Assert.Equal(-0.1f, zorro.transform.position.x, 3);
		Toca(zorro, "OnTriggerExit2D", player02);
		Assert.False(Bool(zorro, "Ve"));
		Toca(zorro, "OnCollisionEnter2D", player02);
		// The hit from Player02 at x -10 knocks the fox right at 20.
		Assert.Equal(20, Cuerpo(zorro).velocity.x, 3);
		Toca(zorro, "OnCollisionEnter2D", Obj("Piedra"));
		Engine.Frame();
		Assert.Null(GameObject.Find("Zorro"));
		Assert.Equal(1, Copias("Muerto"));
	}

	[Fact]
	public void CowPushesWhileTouchingPlayer02AndGoesOnItsEvent() {
		var vaca = Script<Vacaanim>("Vaca");
		vaca.gameObject.AddComponent<DestruyeVaca>();
		Engine.Frame();
		Toca(vaca, "OnCollisionEnter2D", Obj("Player01"));
		Assert.False(Bool(vaca, "Empuja"));
		var player02 = Obj("Player02");
		// Empuja holds only while touching Player02, and Destruye removes the cow by the next
		// frame.
		Toca(vaca, "OnCollisionEnter2D", player02);
		Assert.True(Bool(vaca, "Empuja"));
		Toca(vaca, "OnCollisionExit2D", player02);
		Assert.False(Bool(vaca, "Empuja"));
		vaca.gameObject.SendMessage("Destruye");
		Engine.Frame();
		Assert.Null(GameObject.Find("Vaca"));
	}

	[Fact]
	public void HawksChaseOnceAPlayerStays() {
		var objetivo = Obj("Player02", 10, 4);
		var halcon = Script<Halcon>();
		var pro = Script<HalconPro>();
		var nuevo = Script<NewHalcon>();
		halcon.objetivo = nuevo.objetivo = objetivo.transform;
		nuevo.yo = nuevo.transform;
		var accion = Script<AccionHalcon>("Accion");
		accion.halconanimas = Obj("Animas");
		accion.halconanimas.SetActive(false);
		Frames(2);
		// Nothing moves before a player stays.
		Assert.Equal((0, 0, 0), (Cuerpo(halcon).velocity.x, pro.transform.position.x, nuevo.transform.position.x));
		foreach (var c in new MonoBehaviour[] { halcon, pro, nuevo, accion }) Toca(c, "OnTriggerStay2D", objetivo);
		Engine.Frame();
		Assert.Equal(0.04f, Cuerpo(halcon).velocity.x, 4);
		// The target is at (10, 4), so 4 / 10 gives the forward slope 0.4; nuevo's (0.4, 0.16)
		// lies on the same line.
		Assert.Equal(0.4f, halcon.transform.forward.y / halcon.transform.forward.x, 3);
		Assert.True(Bool(pro, "Volar") && Bool(nuevo, "Volar"));
		Assert.Equal((0.6f, 0.28f), (pro.transform.position.x, pro.transform.position.y), new Cerca());
		Assert.Equal((0.4f, 0.16f), (nuevo.transform.position.x, nuevo.transform.position.y), new Cerca());
		Assert.True(accion.halconanimas.activeSelf);
		Assert.Null(GameObject.Find("Accion"));

		objetivo.transform.position = new Vector3(-10, 0);
		Engine.Frame();
		// With the target moved to x -10, both face left by localScale.x -1.
		Assert.Equal((-1, -1), (pro.transform.localScale.x, nuevo.transform.localScale.x));
		var velocidad = Cuerpo(pro).velocity;
		Toca(pro, "OnCollisionEnter2D", Obj("SueloTag"));
		Toca(pro, "OnCollisionEnter2D", objetivo);
		// The SueloTag contact adds nothing; only the hit from the target adds 20 to x and 4 to y.
		Assert.Equal(velocidad.x + 20, Cuerpo(pro).velocity.x, 3);
		Assert.Equal(velocidad.y + 4, Cuerpo(pro).velocity.y, 3);
	}

	[Fact]
	public void FloatersArePushedWhileAPlayerIsInside() {
		var objetivo = Obj("Objetivo", 10);
		var mealejo = Script<Mealejo>("Mealejo", 20);
		var dos = Script<MealejoDOS>();
		mealejo.objetivo = dos.objetivo = objetivo.transform;
		var player = Obj("Player01");
		Engine.Frame();
		Toca(mealejo, "OnTriggerStay2D", player);
		Toca(dos, "OnTriggerStay2D", player);
		Engine.Frame();
		Assert.Equal(-0.02f, Cuerpo(mealejo).velocity.x, 4);
		Assert.Equal(-0.2f, Cuerpo(dos).velocity.x, 4);
		Assert.Equal(1, Cuerpo(dos).gravityScale);
		Assert.Equal((1f, 1f), (mealejo.transform.forward.z, dos.transform.forward.z), new Cerca());
		Toca(mealejo, "OnTriggerExit2D", player);
		Toca(dos, "OnTriggerExit2D", player);
		Engine.Frame();
		// The pushes stay after the player leaves; only MealejoDOS's gravity goes from 1 back to
		// 5.
		Assert.Equal(-0.02f, Cuerpo(mealejo).velocity.x, 4);
		Assert.Equal(-0.2f, Cuerpo(dos).velocity.x, 4);
		Assert.Equal(5, Cuerpo(dos).gravityScale);
	}

	[Fact]
	public void AtacoAndCosararaChaseTheirTarget() {
		var player02 = Obj("Player02", -10);
		var ataco = Script<Ataco>();
		ataco.yo = ataco.transform;
		ataco.el = player02.transform;
		ataco.Vataque = 5;
		var cosa = Script<cosarara>();
		cosa.objetivo = player02.transform;
		cosa.yo = cosa.zarpazopos = cosa.transform;
		cosa.zarpazo = Prefab("Zarpazo");
		cosa.zarpazoizq = Prefab("ZarpazoIzq");
		Engine.Frame();
		Toca(ataco, "OnTriggerStay2D", Obj("Player01"));
		Toca(ataco, "OnTriggerStay2D", player02);
		Toca(cosa, "OnTriggerStay2D", player02);
		Engine.Frame();
		// Vataque 5 times deltaTime 0.02 gives ataco its -0.1 step toward Player02 at x -10; both
		// face left with localScale.x -1.
		Assert.Equal((-0.1f, -1), (ataco.transform.position.x, ataco.transform.localScale.x), new Cerca());
		Assert.Equal((-0.4f, -1), (cosa.transform.position.x, cosa.transform.localScale.x), new Cerca());
		Toca(cosa, "OnCollisionStay2D", player02);
		// A stay in contact pushes cosarara back at -20 and leaves one left-facing Zarpazo copy.
		Assert.Equal(-20, Cuerpo(cosa).velocity.x, 3);
		Assert.Equal(1, Copias("ZarpazoIzq"));
		Toca(cosa, "OnTriggerExit2D", player02);
		player02.transform.position = new Vector3(10, 0, 0);
		Toca(ataco, "OnTriggerStay2D", player02);
		Engine.Frame();
		Assert.Equal((0, 1), (ataco.transform.position.x, ataco.transform.localScale.x), new Cerca());
		Toca(ataco, "OnTriggerExit2D", player02);
		Engine.Frame();
		// After the exits neither moves: ataco stays at 0 and cosarara at -0.4.
		Assert.Equal((0, -0.4f), (ataco.transform.position.x, cosa.transform.position.x), new Cerca());
	}

	[Fact]
	public void MonkeyFacesItsTargetAndAttacksPlayer02() {
		var objetivo = Obj("Player02", -5);
		var mono = Script<animonos>();
		mono.objetivo = objetivo.transform;
		Engine.Frame();
		// Unlike the bull, the monkey uses localScale.x 1 for a target on its left and -1 for one
		// on its right.
		Assert.Equal(1, mono.transform.localScale.x);
		objetivo.transform.position = new Vector3(5, 0);
		Engine.Frame();
		Assert.Equal(-1, mono.transform.localScale.x);
		Toca(mono, "OnTriggerEnter2D", Obj("Player01"));
		Assert.False(Bool(mono, "Ataque"));
		Toca(mono, "OnTriggerEnter2D", objetivo);
		Assert.True(Bool(mono, "Ataque"));
		Toca(mono, "OnTriggerExit2D", objetivo);
		Assert.False(Bool(mono, "Ataque"));
	}

	[Fact]
	public void GazelleRunsJumpsAndDies() {
		var gacela = Script<GacelaAnimations>("Gacela");
		gacela.gameObject.AddComponent<AnimRunner_Gacela>();
		var muere = gacela.gameObject.AddComponent<muertegacela>();
		muere.Toques = 2;
		muere.gacelamuerte = Prefab("Muerta");
		muere.posicionmuerte = muere.posicionmuertecorriendo = Obj("Sitio", 3).transform;
		muere.apagar = Obj("Apagar");
		Engine.Frame();
		Toca(gacela, "OnTriggerEnter2D", Obj("SaltoGacela"));
		Assert.True(Bool(gacela, "Salta") && !Bool(gacela, "Corre"));
		Toca(gacela, "OnTriggerExit2D", Obj("SaltoGacela"));
		Toca(gacela, "OnTriggerEnter2D", Obj("Player01"));
		Assert.True(Bool(gacela, "Corre") && !Bool(gacela, "Salta"));
		Toca(gacela, "OnTriggerExit2D", Obj("Player01"));
		Toca(gacela, "OnCollisionEnter2D", Obj("Player02"));
		Assert.True(Bool(gacela, "Corre"));
		Toca(gacela, "OnCollisionEnter2D", Obj("Piedra"));
		Toca(gacela, "OnTriggerStay2D", Obj("Piedra"));
		Engine.Frame();
		// apagar stays on after the first of two hits; the death turns it off and places its copy
		// at Sitio's x 3.
		Assert.True(muere.apagar.activeSelf);
		Toca(gacela, "OnCollisionEnter2D", Obj("Piedra"));
		Engine.Frame();
		Assert.Null(GameObject.Find("Gacela"));
		Assert.False(muere.apagar.activeSelf);
		Assert.Equal(3, GameObject.Find("Muerta(Clone)").transform.position.x);

		var otra = Script<muertegacela>("Gacela");
		otra.gacelamuerte = muere.gacelamuerte;
		otra.posicionmuerte = muere.posicionmuerte;
		otra.apagar = muere.apagar;
		Engine.Frame();
		// A stay by a murtegacela object removes this gazelle and leaves a second Muerta copy.
		Toca(otra, "OnTriggerStay2D", Obj("murtegacela"));
		Engine.Frame();
		Assert.Equal(2, Copias("Muerta"));
		Assert.Null(GameObject.Find("Gacela"));
		var tercera = Script<muertegacela>();
		Engine.Frame();
		Toca(tercera, "OnTriggerStay2D", Obj("Player02"));
		// A Player02 stay on the third one calls for a Recarga.
		Assert.True(Recarga());
	}
}

/// <summary>
/// Compares pairs of floats to three decimals.
/// </summary>
class Cerca : System.Collections.Generic.IEqualityComparer<(float, float)> {
	/// <summary>
	/// Each part must differ by less than 0.001.
	/// </summary>
	public bool Equals((float, float) a, (float, float) b) => System.Math.Abs(a.Item1 - b.Item1) < 0.001f && System.Math.Abs(a.Item2 - b.Item2) < 0.001f;
	/// <summary>
	/// Every pair hashes to 0 because values within the tolerance could hash apart; comparisons
	/// rest on Equals alone.
	/// </summary>
	public int GetHashCode((float, float) a) => 0;
}
