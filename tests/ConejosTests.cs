using UnityEngine;
using Xunit;

/// <summary>
/// J7: the rabbit hunt and its counter.
/// </summary>
public class ConejosTests : Escena {
	[Fact]
	public void RabbitsRunFromPlayer02AndFiveHitsEndTheHunt() {
		var player02 = Obj("Player02");
		var derecha = Script<Conejo>("Conejo", 5);
		var izquierda = Script<Conejo>("Conejo", -5);
		derecha.el = izquierda.el = player02.transform;
		derecha.Vataque = izquierda.Vataque = 10;
		var contador = Script<muestraconejos>();
		var render = contador.gameObject.AddComponent<SpriteRenderer>();
		contador.im00 = new Sprite();
		contador.im1 = new Sprite();
		contador.im5 = new Sprite();
		Engine.Frame();
		Toca(derecha, "OnTriggerStay2D", player02);
		Toca(izquierda, "OnTriggerStay2D", player02);
		Engine.Frame();
		Assert.True(derecha.voydere && Bool(derecha, "Runconejo"));
		// Vataque 10 times deltaTime 0.02 moves each rabbit 0.2 away from Player02 at x 0.
		Assert.Equal(5.2f, derecha.transform.position.x, 3);
		Assert.Equal(1, derecha.transform.localScale.x);
		Assert.True(izquierda.voyizq);
		Assert.Equal(-5.2f, izquierda.transform.position.x, 3);
		Assert.Equal(-1, izquierda.transform.localScale.x);
		Toca(derecha, "OnTriggerExit2D", player02);
		Engine.Frame();
		Assert.False(derecha.voydere || Bool(derecha, "Runconejo"));
		Assert.Same(contador.im00, render.sprite);

		// A count of 1 after both hits leaves the Player02 collision out.
		Toca(derecha, "OnCollisionEnter2D", Obj("Player02"));
		Toca(derecha, "OnCollisionEnter2D", Obj("Piedra"));
		Engine.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("Conejos"));
		Assert.Same(contador.im1, render.sprite);
		for (int i = 0; i < 4; i++) Toca(i % 2 == 0 ? izquierda : derecha, "OnCollisionEnter2D", Obj("Piedra"));
		// Respawn is set to 3 so the check below shows the fifth hit resets it to 0.
		PlayerPrefs.SetInt("Respawn", 3);
		Engine.Frame();
		Assert.Same(contador.im5, render.sprite);
		Assert.Equal("SMS04", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("Respawn"));
	}

	[Fact]
	public void HoldingHuyekeyKeepsRabbitsStill() {
		var player02 = Obj("Player02");
		var conejo = Script<Conejo>("Conejo", 5);
		conejo.el = player02.transform;
		conejo.huyekey = KeyCode.V;
		Engine.Frame();
		// While huyekey is held neither tag makes the rabbit run; after release Player02 does
		// again.
		Input.SetKey(KeyCode.V, true);
		Engine.Frame();
		Toca(conejo, "OnTriggerStay2D", player02);
		Toca(conejo, "OnTriggerStay2D", Obj("Player01"));
		Assert.False(conejo.voydere || conejo.voyizq || Bool(conejo, "Runconejo"));
		Input.SetKey(KeyCode.V, false);
		Engine.Frame();
		Toca(conejo, "OnTriggerStay2D", player02);
		Assert.True(conejo.voydere);
	}
}
