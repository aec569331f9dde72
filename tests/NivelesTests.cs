using UnityEngine;
using Xunit;

/// <summary>
/// J1, J3 to J6: level exits, new game, checkpoints, deadly hazards and scene set-up.
/// </summary>
public class NivelesTests : Escena {
	[Fact]
	public void LevelExitsLoadTheirLevel() {
		var pasa = Script<PasaLevel>();
		pasa.Voy_a = "Dos";
		PlayerPrefs.SetInt("Respawn", 2);
		Engine.Frame();
		// An enemy in the exit must not load anything. Player01 loads Dos and resets Respawn to 0.
		Toca(pasa, "OnTriggerStay2D", Obj("Enemigo"));
		Assert.False(Recarga());
		Toca(pasa, "OnTriggerStay2D", Obj("Player01"));
		Engine.Frame();
		Assert.Equal("Dos", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("Respawn"));

		Script<pasaescena>().Voy_a = "Tres";
		PlayerPrefs.SetInt("Respawn", 2);
		// pasaescena needs no contact: it loads on its own after 25 or 26 frames, and also resets
		// Respawn.
		Frames(24);
		Assert.Equal("Dos", Application.loadedLevelName);
		Frames(2);
		Assert.Equal("Tres", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("Respawn"));

		var mono = Script<BossMonoPasaLevel>();
		mono.voya = "Cuatro";
		Engine.Frame();
		// A Player02 collision leaves Muerte off. A Piedra sets it, and the level loads on the
		// next frame.
		Toca(mono, "OnCollisionEnter2D", Obj("Player02"));
		Assert.False(Bool(mono, "Muerte"));
		Toca(mono, "OnCollisionEnter2D", Obj("Piedra"));
		Assert.True(Bool(mono, "Muerte"));
		Engine.Frame();
		Assert.Equal("Cuatro", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(0, 0, true)]
	[InlineData(1, 0, false)]
	[InlineData(0, 3, false)]
	public void NewGameWipesPrefsOnlyWithoutContinueOrProgress(int continuar, int maximo, bool borra) {
		// Maximo is a probe key: it reads 0 if InitPrefs wiped the prefs and 4 if it kept them.
		// The wipe happens only when both Continue and NivelMaximo are 0.
		PlayerPrefs.SetInt("Continue", continuar);
		PlayerPrefs.SetInt("Maximo", 4);
		UgaUgaUtils.NivelMaximo = maximo;
		Script<InitPrefs>();
		Engine.Frame();
		Assert.Equal(borra ? 0 : 4, PlayerPrefs.GetInt("Maximo"));
	}

	[Fact]
	public void CheckpointCountsOnceAndLightsItsFire() {
		var fuego = Prefab("Fuego");
		var punto = Script<PntRespawn>();
		punto.fuegototem = fuego;
		punto.sitiofuego = Obj("Sitio", 7, 2).transform;
		PlayerPrefs.SetInt("Respawn", 1);
		Engine.Frame();
		// Player02 moves Respawn from 1 to 2 and lights Fuego at Sitio's x of 7. The checkpoint
		// object itself, named Untagged by Obj, is removed.
		Toca(punto, "OnTriggerEnter2D", Obj("Player02"));
		Engine.Frame();
		Assert.Equal(2, PlayerPrefs.GetInt("Respawn"));
		Assert.Equal(7, GameObject.Find("Fuego(Clone)").transform.position.x);
		Assert.Null(GameObject.Find("Untagged"));

		var otro = Script<PntRespawn>();
		Engine.Frame();
		// A Piedra must not count. Quitting the application resets Respawn to 0.
		Toca(otro, "OnTriggerEnter2D", Obj("Piedra"));
		Assert.Equal(2, PlayerPrefs.GetInt("Respawn"));
		otro.gameObject.SendMessage("OnApplicationQuit");
		Assert.Equal(0, PlayerPrefs.GetInt("Respawn"));
	}

	[Theory]
	[InlineData(0, 10)]
	[InlineData(1, 11)]
	[InlineData(2, 12)]
	[InlineData(3, 13)]
	[InlineData(4, 99)]
	public void RespawnPlacesThePlayerAtItsCheckpoint(int respawn, float x) {
		// Respawn values 0 to 3 pick X0 to X3 with a y of -1. A value of 4 matches none, so the
		// player stays at (99, 99).
		PlayerPrefs.SetInt("Respawn", respawn);
		var inicio = Script<RespawnArcaico>("Player02", 99, 99);
		inicio.X0 = 10; inicio.X1 = 11; inicio.X2 = 12; inicio.X3 = 13;
		inicio.Y0 = inicio.Y1 = inicio.Y2 = inicio.Y3 = -1;
		Engine.Frame();
		Assert.Equal(x, inicio.transform.position.x);
		Assert.Equal(respawn == 4 ? 99 : -1, inicio.transform.position.y);
	}

	[Fact]
	public void TotemsAreLitOnceTheirCheckpointIsSaved() {
		// With Respawn 2, totems 1 and 2 each light a fire and are removed, while totem 3 stays,
		// which gives two Fuego copies.
		PlayerPrefs.SetInt("Respawn", 2);
		var fuego = Prefab("Fuego");
		var uno = Script<DestroyTotem01>("Totem1");
		var dos = Script<DestroyTotem02>("Totem2");
		var tres = Script<DestroyTotem03>("Totem3");
		uno.fuegototem = dos.fuegototem = tres.fuegototem = fuego;
		uno.sitiofuego = dos.sitiofuego = tres.sitiofuego = fuego.transform;
		Engine.Frame();
		Assert.Null(GameObject.Find("Totem1"));
		Assert.Null(GameObject.Find("Totem2"));
		Assert.NotNull(GameObject.Find("Totem3"));
		Assert.Equal(2, Copias("Fuego"));
	}

	[Fact]
	public void FinalBossFireStartsTheFightForPlayer01() {
		var accion = Script<AccionFuegoBossFinal>("Accion");
		accion.fuegoverde = Obj("FuegoVerde");
		accion.boss = Obj("Boss");
		accion.fuegoverde.SetActive(false);
		accion.boss.SetActive(false);
		Engine.Frame();
		// Player02 changes nothing. Player01 shows the green fire and the boss, sets Respawn to 1
		// and removes the trigger a frame later.
		Toca(accion, "OnTriggerEnter2D", Obj("Player02"));
		Assert.False(accion.boss.activeSelf);
		Toca(accion, "OnTriggerEnter2D", Obj("Player01"));
		Engine.Frame();
		Assert.True(accion.fuegoverde.activeSelf && accion.boss.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("Respawn"));
		Assert.Null(GameObject.Find("Accion"));
	}

	[Fact]
	public void HazardsReloadTheLevel() {
		var muerte = Script<Muerte>();
		Engine.Frame();
		Toca(muerte, "OnCollisionEnter2D", Obj("Piedra"));
		Assert.False(Recarga());
		Toca(muerte, "OnCollisionEnter2D", Obj("Player02"));
		Assert.True(Recarga());

		// The player stays at x 0. A gap of 45 leaves the level as it is; a gap of 45.5 reloads
		// it.
		var gacela = Script<muerteporseparacion>("Gacela", 45);
		gacela.player = Obj("Player02").transform;
		Assert.False(Recarga());
		gacela.transform.position = new Vector3(45.5f, 0);
		Assert.True(Recarga());
	}

	[Fact]
	public void HeldKeysKeepPlayer02SafeFromHazards() {
		var malo = Script<Malomata>();
		malo.tematokey = KeyCode.C;
		// Matalos shares Malomata's object, so a contact sent to malo reaches both scripts. With C
		// and V held, none of the hazards reloads for Player02.
		var matalos = malo.gameObject.AddComponent<Matalos>();
		matalos.botoncubierto = KeyCode.C;
		var empujar = Script<Empujar>();
		empujar.tematokey = KeyCode.C;
		var zarzas = Script<Zarzas>();
		var player02 = Obj("Player02");
		Engine.Frame();
		Input.SetKey(KeyCode.C, true);
		Input.SetKey(KeyCode.V, true);
		Engine.Frame();
		Toca(malo, "OnCollisionEnter2D", player02);
		Toca(empujar, "OnTriggerStay2D", player02);
		Toca(zarzas, "OnTriggerStay2D", player02);
		Assert.False(Recarga());
		Input.SetKey(KeyCode.C, false);
		Input.SetKey(KeyCode.V, false);
		Engine.Frame();
		// Once the keys are released, Empujar flags temato and the brambles reload the level.
		Assert.True(empujar.temato);
		Toca(zarzas, "OnTriggerStay2D", player02);
		Assert.True(Recarga());
	}

	[Theory]
	[InlineData(typeof(Malomata), "OnCollisionEnter2D", "Player01")]
	[InlineData(typeof(Malomata), "OnCollisionEnter2D", "Player02")]
	[InlineData(typeof(Matalos), "OnCollisionEnter2D", "Player01")]
	[InlineData(typeof(Matalos), "OnCollisionEnter2D", "Player02")]
	[InlineData(typeof(Zarzas), "OnTriggerStay2D", "Player01")]
	[InlineData(typeof(Empujar), "OnTriggerStay2D", "Espalda")]
	public void HazardsKillWhoTheyMust(System.Type peligro, string mensaje, string tag) {
		// The hazard goes on a bare object without an Animator or Rigidbody2D and is added through
		// generic AddComponent by reflection.
		var g = Obj("Peligro");
		var script = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(peligro).Invoke(g, null);
		Engine.Frame();
		Toca(script, mensaje, Obj(tag));
		Assert.True(Recarga());
	}

	[Fact]
	public void SceneSetUpResetsCountersAndFrameRate() {
		// The three set-up scripts together must zero both counters and set 60 frames per second.
		PlayerPrefs.SetInt("Conejos", 3);
		PlayerPrefs.SetFloat("Dañado", 2);
		Script<Restart>();
		Script<reseteadaño>();
		Script<framelimit>();
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("Conejos"));
		Assert.Equal(0, PlayerPrefs.GetFloat("Dañado"));
		Assert.Equal(60, Application.targetFrameRate);
	}
}
