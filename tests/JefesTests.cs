/*
 * Exercises the two boss scripts and the boss-area scripts by stepping engine frames and reading
 * their public fields, Animator bools and spawned copies. Jefe builds a boss with its four traps
 * inactive, two prefabs and spawn points set by reflection. Golpe, shared by both boss tests,
 * plays out a blow against a player. Time.deltaTime is static, so each test sets it before any
 * timing it relies on.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// J38 to J40: the bosses' attacks, their pause while a player is inside, and the boss areas.
/// </summary>
public class JefesTests : Escena {
	/// <summary>
	/// Fields are found by name with reflection, so each boss type must expose public fields with
	/// exactly these names, or GetField returns null and SetValue throws. Both spawn points are the
	/// boss's own transform. A deltaTime of 0.1 makes ten frames one second of boss time.
	/// </summary>
	static T Jefe<T>() where T : MonoBehaviour, new() {
		var jefe = Script<T>("Jefe");
		foreach (var campo in new[] { "TrampaPinchos", "TrampaRayos", "TrampaRodillos", "TrampaRocasCielo" }) {
			var trampa = Obj(campo);
			trampa.SetActive(false);
			typeof(T).GetField(campo).SetValue(jefe, trampa);
		}
		typeof(T).GetField("EsferaAsesina").SetValue(jefe, Prefab("Esfera"));
		typeof(T).GetField("golpetazo").SetValue(jefe, Prefab("Golpetazo"));
		typeof(T).GetField("posicionEsfera").SetValue(jefe, jefe.transform);
		typeof(T).GetField("sitiogolpe").SetValue(jefe, jefe.transform);
		Time.deltaTime = 0.1f;
		return jefe;
	}

	/// <summary>
	/// The Piedra contact comes first, so a non-player touch must not start the blow. Twenty frames
	/// is two seconds at the 0.1 step. Copias hides the copies it counts, so each later count
	/// starts from zero. The pausa flag is computed by the caller before any of these steps run.
	/// </summary>
	static void Golpe(MonoBehaviour jefe, bool pausa) {
		var player = Obj("Player01");
		Toca(jefe, "OnTriggerEnter2D", Obj("Piedra"));
		Toca(jefe, "OnTriggerEnter2D", player);
		Frames(20);
		Assert.True(Bool(jefe, "Golpe"));
		Assert.Equal(1, Copias("Golpetazo"));
		Assert.True(pausa);
		Toca(jefe, "OnTriggerExit2D", player);
		Assert.False(Bool(jefe, "Golpe"));
	}

	[Fact]
	public void FinalBossRunsItsAttacksInOrderAndPausesForAPlayer() {
		var jefe = Jefe<MaquinaBossFinal>();
		// With the 0.1 step, the checks in the loop expect the spike trap of attack 2 on by Reloj
		// 1.2 and the ray trap of attack 4 on by Reloj 5.2. Before those clock values the traps
		// may still be off.
		jefe.Intervalo1 = jefe.Intervalo2 = 1;
		jefe.Intervalo3 = 2;
		jefe.Intervalo4 = 5;
		jefe.Intervalo5 = 6;
		jefe.Intervalo6 = 7;
		jefe.Intervalo7 = 8;
		jefe.Intervalo8 = 9;
		var orden = new List<int>();
		// A hundred frames is ten seconds, which passes Intervalo8 = 9, so the cycle wraps. orden
		// records only changes of Activador, which gives each attack once and then 1 again.
		for (int i = 0; i < 100; i++) {
			Engine.Frame();
			if (orden.Count == 0 || orden[orden.Count - 1] != jefe.Activador) orden.Add(jefe.Activador);
			if (jefe.Activador == 2) Assert.True(jefe.TrampaPinchos.activeSelf || jefe.Reloj < 1.2f);
			if (jefe.Activador == 4) Assert.True(jefe.TrampaRayos.activeSelf || jefe.Reloj < 5.2f);
		}
		Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 1 }, orden);
		// Across the round a single sphere copy was spawned and VeA6 was set. Every trap must be
		// off again once the cycle restarts at 1.
		Assert.Equal(1, Copias("Esfera"));
		Assert.True(Bool(jefe, "VeA6"));
		Assert.False(jefe.TrampaPinchos.activeSelf || jefe.TrampaRayos.activeSelf || jefe.TrampaRodillos.activeSelf || jefe.TrampaRocasCielo.activeSelf);
		// Reloj is read before the blow and must advance on the next frame once the player has
		// left.
		float reloj = jefe.Reloj;
		Golpe(jefe, jefe.Reloj == reloj);
		Engine.Frame();
		Assert.True(jefe.Reloj > reloj);
		// The next round's sphere comes two seconds into case 3 again.
		for (int i = 0; i < 50 && Copias("Esfera") == 0; i++) Engine.Frame();
		// The range allows a few frames of slack around four seconds.
		Assert.InRange(jefe.Reloj, 3.9f, 4.3f);
	}

	[Fact]
	public void RandomBossPicksAnAttackEveryFourSecondsAndRunsIt() {
		// A deltaTime of 1 makes each frame a second, so 500 frames give many four-second picks.
		// vistos collects every Activador value; 0 is removed as the value before any pick, and
		// all seven attacks must appear.
		var jefe = Jefe<AleatorianAtacks>();
		Time.deltaTime = 1;
		var vistos = new HashSet<int>();
		for (int i = 0; i < 500; i++) {
			Engine.Frame();
			vistos.Add(jefe.Activador);
			// While a pick's timer runs, attack 1 must hold the spike trap on and attack 2 must
			// hold it off.
			if (jefe.relojrandom > 0 && jefe.Activador == 1) Assert.True(jefe.TrampaPinchos.activeSelf);
			if (jefe.relojrandom > 0 && jefe.Activador == 2) Assert.False(jefe.TrampaPinchos.activeSelf);
		}
		vistos.Remove(0);
		Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, new SortedSet<int>(vistos));
		// Forces attack 1 at the start of its timer with the trap off. deltaTime goes back to 0.1
		// so that Golpe's 20 frames are two seconds.
		jefe.Activador = 1;
		jefe.relojrandom = 0;
		Time.deltaTime = 0.1f;
		jefe.TrampaPinchos.SetActive(false);
		Golpe(jefe, !jefe.TrampaPinchos.activeSelf && jefe.Activador == 1);
		Engine.Frame();
		Assert.True(jefe.TrampaPinchos.activeSelf);
		// A later pick of the sphere attack waits its two seconds again.
		Copias("Esfera");
		// After each frame the loop sets the next Activador. The counting loop below therefore
		// starts with attack 3 chosen and openAtack set.
		foreach (int ataque in new[] { 4, 3 }) {
			jefe.openAtack = true;
			Engine.Frame();
			jefe.Activador = ataque;
		}
		int frames = 0;
		for (; frames < 40 && Copias("Esfera") == 0; frames++) Engine.Frame();
		// At the 0.1 step, 20 to 22 frames is the two-second wait plus slack.
		Assert.InRange(frames, 20, 22);
	}

	[Fact]
	public void BossAreasOpenForThePlayers() {
		// No players come in for the first 140 frames; the bear's trigger must then still be off
		// and the shaman not fading. Twenty frames later the trigger is on, yet the Player02 and
		// Enemigo contacts neither free the bird nor remove the shaman. Only Player01 does, and
		// the shaman outlives the Accion and Iddle objects by between 1 and 10 frames.
		var accion = Script<TriggerAccionBoss>("Accion");
		accion.pajaro = Obj("Pajaro");
		accion.muro = Obj("Muro");
		accion.iddle = Obj("Iddle");
		accion.pajaro.SetActive(false);
		accion.muro.SetActive(false);
		var oso = Script<Osodsbloq>();
		oso.trigger = Obj("Trigger");
		oso.trigger.SetActive(false);
		var chaman = Script<AccionChaman>("Chaman");
		var animas = Script<Osoanimaciones>();
		var empuja = Script<Empuja>();
		var player01 = Obj("Player01");
		Frames(140);
		Assert.False(oso.trigger.activeSelf || Bool(chaman, "Disapiar"));
		Assert.True(Bool(animas, "Para"));
		Toca(accion, "OnTriggerStay2D", Obj("Player02"));
		Toca(chaman, "OnTriggerEnter2D", Obj("Enemigo"));
		Frames(20);
		Assert.True(oso.trigger.activeSelf);
		Assert.NotNull(GameObject.Find("Chaman"));
		Assert.False(accion.pajaro.activeSelf);

		Toca(accion, "OnTriggerStay2D", player01);
		Toca(chaman, "OnTriggerEnter2D", player01);
		Assert.True(Bool(chaman, "Disapiar") && accion.pajaro.activeSelf && accion.muro.activeSelf);
		// The collision adds Ataque and clears Para. Leaving the two triggers clears both Ataque
		// and Empuja.
		foreach (var c in new MonoBehaviour[] { animas, empuja }) Toca(c, "OnTriggerEnter2D", player01);
		Toca(animas, "OnCollisionEnter2D", player01);
		Assert.True(Bool(animas, "Ataca") && Bool(empuja, "Empuja") && !Bool(animas, "Para"));
		foreach (var c in new MonoBehaviour[] { animas, empuja }) Toca(c, "OnTriggerExit2D", player01);
		Assert.False(Bool(animas, "Ataca") || Bool(empuja, "Empuja"));
		Frames(45);
		Assert.Null(GameObject.Find("Accion") ?? GameObject.Find("Iddle"));
		Assert.NotNull(GameObject.Find("Chaman"));
		Frames(10);
		Assert.Null(GameObject.Find("Chaman"));
	}
}
