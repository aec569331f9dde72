/*
 * Checks shooters and throwers that aim at an objective transform while a player is in their
 * trigger. Each picks a left or right projectile prefab by the target's side, flips its scale to
 * face it, and stops after the player leaves. Copias both counts and hides shots, so each count
 * covers only shots since the previous one.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// J31 to J34 and J36: shooters and throwers fire at their target while a player is in range.
/// </summary>
public class TiradoresTests : Escena {
	[Fact]
	public void ApuntarFiresAtItsTargetEveryFrecuenciaWhilePlayer02IsInRange() {
		var objetivo = Obj("Player02", -10);
		var apuntar = Script<Apuntar>();
		apuntar.objetivo = objetivo.transform;
		apuntar.origen = apuntar.rotacionizq = apuntar.rotaciondere = apuntar.transform;
		apuntar.proyectilizq = Prefab("Izq").GetComponent<Rigidbody2D>();
		apuntar.proyectildere = Prefab("Dere").GetComponent<Rigidbody2D>();
		apuntar.fza = 2;
		apuntar.frecuencia = 0.5f;
		Engine.Frame();
		// Player01 in range fires nothing for 30 frames. Apuntar reacts only to Player02.
		Toca(apuntar, "OnTriggerEnter2D", Obj("Player01"));
		Frames(30);
		Toca(apuntar, "OnTriggerEnter2D", objetivo);
		Frames(20);
		Assert.Null(GameObject.Find("Izq(Clone)"));
		Frames(10);
		// The first shot comes between frames 21 and 30. Its speed is the target's x of -10 times
		// fza 2 times 0.02, which is -0.4.
		Assert.Equal(-0.4f, Cuerpo(GameObject.Find("Izq(Clone)").transform).velocity.x, 4);
		Frames(20);
		Assert.Equal(2, Copias("Izq"));
		objetivo.transform.position = new Vector3(10, 0);
		Frames(30);
		Toca(apuntar, "OnTriggerExit2D", objetivo);
		Frames(30);
		// After the target moves right, right shots fire. After the exit nothing more fires,
		// leaving no left shots and a single right one.
		Assert.Equal((0, 1), (Copias("Izq"), Copias("Dere")));
	}

	[Theory]
	[InlineData("Player01", -10, 0, "Izq")]
	[InlineData("Player02", -10, 5, "NO")]
	[InlineData("Player01", 10, 0, "Dere")]
	[InlineData("Player02", 10, 5, "NE")]
	public void ApuntarProSuperShootsUpAtTargetsOverFourHigher(string player, float x, float y, string disparo) {
		// The tag of the entering object chooses the family: Player01 gets horizontal shots,
		// Player02 with the target 5 higher gets NE or NO. The speed is x times fza 1 times 0.02.
		var objetivo = Obj("Objetivo", x, y);
		var apuntar = Script<ApuntarProSuper>();
		apuntar.objetivo = objetivo.transform;
		apuntar.origen = apuntar.rotacionizq = apuntar.rotaciondere = apuntar.rotacionNE = apuntar.rotacionNO = apuntar.transform;
		apuntar.proyectilizq = Prefab("Izq").GetComponent<Rigidbody2D>();
		apuntar.proyectildere = Prefab("Dere").GetComponent<Rigidbody2D>();
		apuntar.proyectilNE = Prefab("NE").GetComponent<Rigidbody2D>();
		apuntar.proyectilNO = Prefab("NO").GetComponent<Rigidbody2D>();
		apuntar.fza = 1;
		Engine.Frame();
		Toca(apuntar, "OnTriggerEnter2D", Obj(player));
		Frames(3);
		Toca(apuntar, "OnTriggerExit2D", Obj(player));
		Frames(3);
		var copia = GameObject.Find(disparo + "(Clone)");
		Assert.Equal(x * 0.02f, Cuerpo(copia.transform).velocity.x, 4);
		Assert.Equal(3, Copias(disparo));
		// The expected direction's copies were hidden on the line above, so this sum must find no
		// other direction fired.
		Assert.Equal(0, Copias("Izq") + Copias("Dere") + Copias("NE") + Copias("NO"));
	}

	[Fact]
	public void NewMaloDispFacesPlayer02AndFiresEverySecond() {
		var objetivo = Obj("Player02", -10);
		var malo = Script<NewMaloDisp>();
		malo.objetivo = objetivo.transform;
		malo.origen = malo.rotacionizq = malo.rotacionder = malo.transform;
		malo.proyectilizq = Prefab("Izq").GetComponent<Rigidbody2D>();
		malo.proyectilder = Prefab("Dere").GetComponent<Rigidbody2D>();
		malo.fza = 100;
		Engine.Frame();
		Toca(malo, "OnTriggerEnter2D", objetivo);
		// The first attack comes between frames 46 and 55. With the target on the right, the scale
		// flips to -1 and right shots move at 2.
		Frames(45);
		Assert.False(Bool(malo, "Ataque"));
		Frames(10);
		Assert.True(Bool(malo, "Ataque"));
		Assert.Equal(-2, Cuerpo(GameObject.Find("Izq(Clone)").transform).velocity.x, 4);
		objetivo.transform.position = new Vector3(10, 0);
		Frames(50);
		Assert.Equal(-1, malo.transform.localScale.x);
		Assert.Equal(2, Cuerpo(GameObject.Find("Dere(Clone)").transform).velocity.x, 4);
		Toca(malo, "OnTriggerExit2D", objetivo);
		Frames(60);
		Assert.False(Bool(malo, "Ataque"));
		Assert.Equal((1, 1), (Copias("Izq"), Copias("Dere")));
	}

	[Fact]
	public void AnimacionesDispShowsAtaqueEveryFrecuencia() {
		var objetivo = Obj("Player01", -10);
		var disp = Script<AnimacionesDisp>();
		disp.objetivo = objetivo.transform;
		disp.frecuencia = 0.5f;
		Engine.Frame();
		Toca(disp, "OnTriggerEnter2D", objetivo);
		int ataques = 0;
		for (int i = 0; i < 60; i++) {
			Engine.Frame();
			if (Bool(disp, "Ataque")) ataques++;
		}
		// With frecuencia 0.5, the Ataque bool is on for exactly two of 60 frames. After the exit
		// it stays off.
		Assert.Equal(2, ataques);
		Assert.Equal(1, disp.transform.localScale.x);
		objetivo.transform.position = new Vector3(10, 0);
		Engine.Frame();
		Assert.Equal(-1, disp.transform.localScale.x);
		Toca(disp, "OnTriggerExit2D", objetivo);
		for (int i = 0; i < 60; i++) {
			Engine.Frame();
			Assert.False(Bool(disp, "Ataque"));
		}
	}

	[Fact]
	public void ThrowersThrowAtTheirTarget() {
		var objetivo = Obj("Player02", -10);
		var lanza = Script<disparacaca>();
		lanza.objetivo = objetivo.transform;
		lanza.origen = lanza.transform;
		lanza.proyectil = Prefab("Caca").transform;
		lanza.fza = 1;
		lanza.fzia = 0.3f;
		var caca = Script<caca>(x: 10);
		caca.obj = Obj("Blanco", 5);
		caca.fza = 2;
		Frames(20);
		// caca moves toward Blanco, from x 10 to about 7.21 in 20 frames.
		Assert.Equal(7.21f, caca.transform.position.x, 2);
		// A stay contact sets Ataque at once. Over the next frames a thrown Caca reaches x -0.2,
		// and the facing follows the target.
		Toca(lanza, "OnTriggerStay2D", objetivo);
		Assert.True(Bool(lanza, "Ataque"));
		Frames(20);
		Assert.Equal(-0.2f, GameObject.Find("Caca(Clone)").transform.position.x, 4);
		Assert.Equal(1, lanza.transform.localScale.x);
		objetivo.transform.position = new Vector3(10, 0);
		Frames(20);
		Assert.Equal(-1, lanza.transform.localScale.x);
		Toca(lanza, "OnTriggerExit2D", objetivo);
		Frames(20);
		Assert.False(Bool(lanza, "Ataque"));
		// After the exit Ataque is off, and two Caca copies were thrown in all.
		Assert.Equal(2, Copias("Caca"));
	}
}
