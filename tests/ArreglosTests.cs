using UnityEngine;
using Xunit;

/// <summary>
/// J2, J9, J19, J24 and J35: the jobs that slips in their scripts had stopped.
/// </summary>
public class ArreglosTests : Escena {
	/// <summary>
	/// Level nivel must not reload on a Piedra touch, and only after the given tags touch does the
	/// next frame leave for voy_a.
	/// </summary>
	static void Sale(string nivel, string voy_a, params string[] tags) {
		Application.LoadLevel(nivel);
		Engine.Frame();
		var salida = Script<Desbloq>();
		salida.Voy_a = voy_a;
		Engine.Frame();
		Toca(salida, "OnTriggerStay2D", Obj("Piedra"));
		Assert.False(Recarga());
		foreach (var tag in tags)
			Toca(salida, "OnTriggerStay2D", Obj(tag));
		Engine.Frame();
		Assert.Equal(voy_a, Application.loadedLevelName);
	}

	[Fact]
	public void ClearingLevelsInOrderUnlocksEachNext() {
		// Maximo tracks the highest level cleared: 1 after Uno, 2 after Dos.
		Sale("Uno", "Dos", "Player01", "Player02");
		Assert.Equal(1, PlayerPrefs.GetInt("Maximo"));
		Sale("Dos", "Tres", "Player01");
		Assert.Equal(2, PlayerPrefs.GetInt("Maximo"));
		Assert.Equal(2, UgaUgaUtils.NivelMaximo);
		// Replaying Uno must not lower Maximo from 2.
		Sale("Uno", "Dos", "Player02");
		Assert.Equal(2, PlayerPrefs.GetInt("Maximo"));
	}

	[Fact]
	public void MusicOutlivesLoadsAndSwitchesOnce() {
		var cerebro = Obj("Cerebro");
		cerebro.AddComponent<AudioSource>();
		var musica = cerebro.AddComponent<AudioMachine_BrainControllerScript>();
		musica.AudioClips_List = new[] { new AudioClip(), new AudioClip() };
		cerebro.SetActive(false);
		for (int nivel = 0; nivel < 2; nivel++) {
			Application.LoadLevel("Nivel" + nivel);
			Engine.Frame();
			Script<AudioMachine_MainCreator>().brainobject = cerebro;
			Script<AudioMachine_SwitchTool>().audionumber = nivel;
			// The level's first frame runs the switch tool's Update before the brain's.
			var previo = GameObject.Find("Cerebro(Clone)");
			previo?.SetActive(false);
			Engine.Frame();
			previo?.SetActive(true);
			Frames(2);
		}
		// Find returns only active objects, so a null once this copy is inactive shows the two
		// loads left a single clone.
		var copia = GameObject.Find("Cerebro(Clone)");
		copia.SetActive(false);
		Assert.Null(GameObject.Find("Cerebro(Clone)"));
		var fuente = copia.GetComponent<AudioSource>();
		Assert.True(fuente.isPlaying);
		// The second load's audionumber 1 must have switched the clip to index 1, and Reproduce
		// must be back to false.
		Assert.Same(musica.AudioClips_List[1], fuente.clip);
		Assert.Equal(1, copia.GetComponent<AudioMachine_BrainControllerScript>().SwitchID);
		Assert.False(AudioMachine_SwitchTool.Reproduce);
	}

	[Fact]
	public void TrapFallsAfterAPlayerStaysPastFiveSeconds() {
		var trampa = Script<TrampaCae>();
		Engine.Frame();
		Toca(trampa, "OnTriggerStay2D", Obj("Player2"));
		// Gravity must still be 1 after these 200 alternating stays and turn 5 on the next one;
		// the first touch uses the tag Player2.
		for (int i = 0; i < 200; i++) Toca(trampa, "OnTriggerStay2D", Obj(i % 2 == 0 ? "Player01" : "Player02"));
		Assert.Equal(1, Cuerpo(trampa).gravityScale);
		Toca(trampa, "OnTriggerStay2D", Obj("Player02"));
		Assert.Equal(5, Cuerpo(trampa).gravityScale);
	}

	[Fact]
	public void BullChasesPlayer02FacingItsWay() {
		var objetivo = Obj("Player02", -10);
		var toro = Script<ToroAtacante>();
		toro.gameObject.AddComponent<Toroanim>();
		toro.objetivo = objetivo.transform;
		toro.moveSpeed = 5;
		Engine.Frame();
		Toca(toro, "OnTriggerStay2D", Obj("Player01"));
		Assert.False(toro.voyizq || Bool(toro, "Teveo"));
		Toca(toro, "OnTriggerStay2D", objetivo);
		Toca(toro, "OnCollisionEnter2D", objetivo);
		Frames(2);
		Assert.True(toro.voyizq && Bool(toro, "Teveo") && Bool(toro, "Pim"));
		// -0.1 is moveSpeed 5 times deltaTime 0.02; localScale.x -1 marks the bull facing left.
		Assert.Equal(-0.1f, toro.transform.position.x, 3);
		Assert.Equal(-1, toro.transform.localScale.x);
		Toca(toro, "OnCollisionExit2D", objetivo);
		Assert.False(Bool(toro, "Pim"));
		objetivo.transform.position = new Vector3(10, 0);
		Toca(toro, "OnTriggerStay2D", objetivo);
		Frames(2);
		Assert.True(toro.voydere);
		Assert.Equal(1, toro.transform.localScale.x);
	}

	[Fact]
	public void TurretFiresAtPlayer02AndItsAnimationFollows() {
		var objetivo = Obj("Player02", 0, 10);
		var bala = Obj("Bala").AddComponent<Rigidbody2D>();
		bala.gameObject.SetActive(false);
		var torreta = Script<OtraIA>();
		torreta.objetivo = objetivo.transform;
		torreta.origen = torreta.rotacion = torreta.transform;
		torreta.proyectil = bala;
		torreta.fza = 100;
		var anim = Script<DispAnimas>("EnemigoDispara");
		anim.animacion = false;
		Engine.Frame();
		Toca(torreta, "OnTriggerStay2D", Obj("Player01"));
		Frames(40);
		Assert.False(Bool(anim, "Ataque"));
		Toca(torreta, "OnTriggerStay2D", objetivo);
		Frames(36);
		var copia = GameObject.Find("Bala(Clone)");
		// fza 100 times deltaTime 0.02 gives the upward speed of 2 toward the target straight
		// above.
		Assert.Equal(2, Cuerpo(copia.transform).velocity.y, 3);
		Assert.True(Bool(anim, "Ataque"));
		Toca(torreta, "OnTriggerExit2D", objetivo);
		Engine.Frame();
		Assert.False(Bool(anim, "Ataque"));
		// Disparaanim sets Ataque, and only Player02 leaving, not Player01, clears it.
		anim.gameObject.SendMessage("Disparaanim");
		Toca(anim, "OnTriggerExit2D", Obj("Player01"));
		Engine.Frame();
		Assert.True(Bool(anim, "Ataque"));
		Toca(anim, "OnTriggerExit2D", objetivo);
		Engine.Frame();
		Assert.False(Bool(anim, "Ataque"));
	}
}
