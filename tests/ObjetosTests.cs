/*
 * Checks object scripts by their Rigidbody2D values and positions: push waves that move and
 * expire, pushables whose mass and gravity change with who touches them and where they land, edge
 * drops, scrolling scenery and a cell dropped by a rock.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// J16 to J18, J20 and J21: push waves, pushables, edges, scrolling scenery and the cell.
/// </summary>
public class ObjetosTests : Escena {
	[Fact]
	public void PushWavesPushUntilTheyGo() {
		var derecha = Script<EmpujonOso>("Derecha");
		var izquierda = Script<EmpujonOsoLeft>("Izquierda");
		// After 25 frames the right wave moves at 200 and the left at -100. The left wave goes at
		// frame 26 and the right at frame 41.
		Frames(25);
		Assert.Equal(200, Cuerpo(derecha).velocity.x, 2);
		Assert.Equal(-100, Cuerpo(izquierda).velocity.x, 2);
		Frames(1);
		Assert.Null(GameObject.Find("Izquierda"));
		Frames(14);
		Assert.NotNull(GameObject.Find("Derecha"));
		Frames(1);
		Assert.Null(GameObject.Find("Derecha"));
	}

	[Fact]
	public void PushablesGetLightWhenPushedAndHeavyWhenLanded() {
		var player02 = Obj("Player02");
		var roca = Script<Roca>();
		var nueva = Script<newroca>("Roca", 5);
		nueva.player = player02.transform;
		var tronco = Script<Troncocae>();
		tronco.empujarkey = KeyCode.V;
		Engine.Frame();
		// Before any key is held, a Player02 touch leaves every mass at 1. Player01 changes
		// nothing even with C, Mouse1 and V held.
		foreach (var c in new MonoBehaviour[] { roca, nueva, tronco }) Toca(c, "OnTriggerStay2D", player02);
		Assert.Equal((1, 1, 1), (Cuerpo(roca).mass, Cuerpo(nueva).mass, Cuerpo(tronco).mass));
		Input.SetKey(KeyCode.C, true);
		Input.SetKey(KeyCode.Mouse1, true);
		Input.SetKey(KeyCode.V, true);
		Engine.Frame();
		foreach (var c in new MonoBehaviour[] { roca, nueva, tronco }) Toca(c, "OnTriggerStay2D", Obj("Player01"));
		Assert.Equal((1, 1, 1), (Cuerpo(roca).mass, Cuerpo(nueva).mass, Cuerpo(tronco).mass));
		// With the keys held, Player02 makes the rock and the log light. newroca also moves 0.2
		// away from the player, from 5 to 5.2.
		foreach (var c in new MonoBehaviour[] { roca, nueva, tronco }) Toca(c, "OnTriggerStay2D", player02);
		Assert.Equal((3, 50), (Cuerpo(roca).gravityScale, Cuerpo(roca).mass));
		Assert.Equal((20, 15, 5.2f), (Cuerpo(nueva).gravityScale, Cuerpo(nueva).mass, nueva.transform.position.x));
		Assert.Equal((1, 50), (Cuerpo(tronco).gravityScale, Cuerpo(tronco).mass));

		var suelo = Obj("SueloTag");
		// Landing on SueloTag makes the rock and the log heavy at 800 and locks newroca's
		// rotation. SueloII restores gravity 1, mass 5 and free rotation.
		foreach (var c in new MonoBehaviour[] { roca, nueva, tronco }) Toca(c, "OnCollisionEnter2D", suelo);
		Assert.Equal((800, 800), (Cuerpo(roca).mass, Cuerpo(tronco).mass));
		Assert.Equal((10, 30, true), (Cuerpo(nueva).gravityScale, Cuerpo(nueva).mass, Cuerpo(nueva).fixedAngle));
		Toca(nueva, "OnCollisionEnter2D", Obj("SueloII"));
		Assert.Equal((1, 5, false), (Cuerpo(nueva).gravityScale, Cuerpo(nueva).mass, Cuerpo(nueva).fixedAngle));
		nueva.transform.position = new Vector3(-5, 0);
		Toca(nueva, "OnTriggerStay2D", player02);
		// On the player's left the nudge goes the other way, from -5 to -5.2.
		Assert.Equal(-5.2f, nueva.transform.position.x, 3);
	}

	[Fact]
	public void CaerIsPushedDownOnPlatformEdges() {
		var caer = Script<Caer>();
		Engine.Frame();
		Toca(caer, "OnTriggerStay2D", Obj("SueloTag"));
		Toca(caer, "OnTriggerStay2D", Obj("EsquinaPlatformDer"));
		Toca(caer, "OnTriggerStay2D", Obj("EsquinaPlatformizq"));
		// After the ground and both edges, the expected fall speed is -12.
		Assert.Equal(-12, Cuerpo(caer).velocity.y, 3);
	}

	[Fact]
	public void SceneryMovesOnceThenScrollsLeft() {
		var escenario = Script<RunMovEscenario>();
		escenario.velescenario = 5;
		Frames(10);
		// After ten frames at velescenario 5 the scenery sits at x -15 and y 4.
		Assert.Equal(-15, escenario.transform.position.x, 3);
		Assert.Equal(4, escenario.transform.position.y);
	}

	[Fact]
	public void ARockDropsTheCell() {
		var celda = Script<AccionCeldaBuga>();
		celda.trigger = Obj("Trigger");
		celda.trigger.SetActive(false);
		Engine.Frame();
		// Player02 must not drop the cell. A Piedra shows its trigger and sets Cae.
		Toca(celda, "OnCollisionEnter2D", Obj("Player02"));
		Assert.False(celda.trigger.activeSelf || Bool(celda, "Cae"));
		Toca(celda, "OnCollisionEnter2D", Obj("Piedra"));
		Assert.True(celda.trigger.activeSelf && Bool(celda, "Cae"));
	}
}
