using UnityEngine;
using Xunit;

/// <summary>
/// J12 to J15: the players' walking, jumps, cover and pushes.
/// </summary>
public class JugadoresTests : Escena {
	/// <summary>
	/// The key is down for exactly one frame, so consecutive calls count as separate presses.
	/// </summary>
	static void Pulsa(KeyCode tecla) {
		Input.SetKey(tecla, true);
		Engine.Frame();
		Input.SetKey(tecla, false);
	}

	[Fact]
	public void Player02WalksJumpsTwiceAndPushesOnLeavingCover() {
		var p = Script<Player02>("Player02");
		p.empujon = Prefab("Empujon");
		p.empujonleft = Prefab("EmpujonLeft");
		p.sitioempujon = Obj("Sitio", 3).transform;
		Engine.Frame();
		Toca(p, "OnCollisionEnter2D", Obj("SueloTag"));
		Input.SetAxis("Horizontal", -1);
		Engine.Frame();
		// An axis of -1 gives an x velocity of -10 and flips the scale to face left.
		Assert.Equal(-10, Cuerpo(p).velocity.x, 3);
		Assert.Equal(-1, p.transform.localScale.x);
		// Three presses follow a single landing; with two jumps allowed, the third must leave the
		// y velocity at 4.
		for (int i = 0; i < 3; i++) Pulsa(KeyCode.Space);
		Assert.Equal(4, Cuerpo(p).velocity.y, 3);

		// On SueloII with C held the player takes cover: x slows to -7 and a jump still gives 4.
		Toca(p, "OnCollisionEnter2D", Obj("SueloII"));
		Input.SetKey(KeyCode.C, true);
		Engine.Frame();
		Pulsa(KeyCode.Space);
		Assert.True(p.Cubierto && Bool(p, "Cubierto"));
		Assert.Equal(-7, Cuerpo(p).velocity.x, 3);
		Assert.Equal(4, Cuerpo(p).velocity.y, 3);
		// Releasing C ends cover and spawns the left push at Sitio's x of 3, because the player
		// faces left. No right push is spawned.
		Input.SetKey(KeyCode.C, false);
		Engine.Frame();
		Assert.False(p.Cubierto);
		Assert.Equal(3, GameObject.Find("EmpujonLeft(Clone)").transform.position.x);
		Assert.Equal(0, Copias("Empujon"));
	}

	[Fact]
	public void Player02ContactsSetGroundAndAirAndPushItBack() {
		var p = Script<Player02>("Player02");
		p.player1 = Obj("Player01", 5).transform;
		Engine.Frame();
		var suelo = Obj("SueloTag");
		Toca(p, "OnCollisionEnter2D", suelo);
		// The Salto trigger clears the ground flag. Leaving the ground while in cover sets EnAire
		// and drops cover.
		Toca(p, "OnTriggerEnter2D", Obj("Salto"));
		Assert.False(p.Ensuelo);
		Toca(p, "OnCollisionEnter2D", suelo);
		Input.SetKey(KeyCode.C, true);
		Engine.Frame();
		Toca(p, "OnCollisionEnter2D", suelo);
		Toca(p, "OnCollisionExit2D", suelo);
		Assert.True(p.EnAire && !p.Ensuelo && !p.Cubierto);

		// The right edge stops horizontal motion. The next three triggers add up to -73, written
		// as the sum -30 - 30 - 13.
		Toca(p, "OnTriggerStay2D", Obj("EsquinaPlatformDer"));
		Assert.Equal(0, Cuerpo(p).velocity.x);
		Toca(p, "OnTriggerStay2D", Obj("EsquinaPlatformizq"));
		Toca(p, "OnTriggerStay2D", Obj("Espalda"));
		Toca(p, "OnTriggerStay2D", Obj("Empuje"));
		Assert.Equal(-30 - 30 - 13, Cuerpo(p).velocity.x, 3);
	}

	[Fact]
	public void Player03KeepsCoverOffTheGroundUntilItJumpsInRoots() {
		// The object is tagged Player02 for the scripts that check tags. Leaving the ground in
		// cover keeps cover and does not set EnAire. Roots end cover only while Space is held, and
		// then send x to -60.
		var p = Script<Player03>("Player02");
		Engine.Frame();
		var suelo = Obj("SueloTag");
		Toca(p, "OnCollisionEnter2D", suelo);
		Input.SetKey(KeyCode.C, true);
		Engine.Frame();
		Toca(p, "OnCollisionEnter2D", suelo);
		Toca(p, "OnCollisionExit2D", suelo);
		Assert.True(p.Cubierto && !p.EnAire);
		Toca(p, "OnTriggerStay2D", Obj("Raices"));
		Assert.True(p.Cubierto);
		Input.SetKey(KeyCode.Space, true);
		Toca(p, "OnTriggerStay2D", Obj("Raices"));
		Assert.False(p.Cubierto);
		Assert.Equal(-60, Cuerpo(p).velocity.x, 3);
	}

	[Fact]
	public void P2RunnerRunsAndJumpsOncePerLanding() {
		// A velocidad of 10 times an axis of -0.5 gives an x of -5. The two presses in the air
		// leave y at 2. Vectors are compared as strings to avoid exact float equality.
		var r = Script<P2Runner>("Player02");
		r.velocidad = 10;
		r.FSalto = 100;
		r.botonsaltar = KeyCode.Space;
		Engine.Frame();
		Input.SetAxis("Horizontal", -0.5f);
		Pulsa(KeyCode.Space);
		Pulsa(KeyCode.Space);
		Assert.Equal(new Vector2(-5, 2).ToString(), Cuerpo(r).velocity.ToString());
		Assert.True(Bool(r, "Salto"));
		Assert.Equal(0.5f, r.GetComponent<Animator>().GetFloat("Velocidad"));
		var suelo = Obj("SueloTag");
		// A SueloTag landing clears Salto and a press then gives y 4. Leaving SueloTag sets Salto,
		// while leaving SueloII clears it.
		Toca(r, "OnCollisionEnter2D", suelo);
		Assert.False(Bool(r, "Salto"));
		Pulsa(KeyCode.Space);
		Assert.Equal(4, Cuerpo(r).velocity.y, 3);
		Toca(r, "OnCollisionExit2D", suelo);
		Assert.True(Bool(r, "Salto"));
		Pulsa(KeyCode.Space);
		Assert.Equal(4, Cuerpo(r).velocity.y, 3);
		Toca(r, "OnCollisionExit2D", Obj("SueloII"));
		Assert.False(Bool(r, "Salto"));
	}

	[Fact]
	public void TeodioMovesByArrowsAndJumpsByForce() {
		// Uses the 3D Rigidbody, so movement and the jump go through a different physics body.
		// Fifty frames right and 25 left end at x 4.
		var g = Obj("Teodio");
		var cuerpo = g.AddComponent<Rigidbody>();
		g.AddComponent<teodio>().fslto = 100;
		Input.SetKey(KeyCode.RightArrow, true);
		Frames(50);
		Input.SetKey(KeyCode.RightArrow, false);
		Input.SetKey(KeyCode.LeftArrow, true);
		Frames(25);
		Assert.Equal(4, g.transform.position.x, 3);
		Pulsa(KeyCode.UpArrow);
		Frames(2);
		Assert.Equal(0.04f, cuerpo.velocity.y, 4);
	}
}
