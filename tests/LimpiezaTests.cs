/*
 * Puts seven removal scripts in one scene and checks which objects survive each contact. In the
 * first round every contact must leave its object, except the coconut. The second round sends each
 * script the contact that removes it. The Stomp object is still there four frames after its
 * removal contact and gone after the fifth.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// J37: what removes enemies, traps and thrown things.
/// </summary>
public class LimpiezaTests : Escena {
	[Fact]
	public void KillsRemoveWhatTheyMust() {
		var stomp = Script<Stomp>("Stomp");
		var raiz = Script<Destruircirculoraiz>("Raiz");
		var stomp1 = Script<Stomp1>("Stomp1");
		// Toques = 2 makes Stomp1 need two Piedra hits. The second hit spawns Muerto at Sitio's x
		// of 4.
		stomp1.Toques = 2;
		stomp1.muerte = Prefab("Muerto");
		stomp1.aqui = stomp1.rotaciondemuerte = Obj("Sitio", 4).transform;
		var morir = Script<Morir>("Morir");
		var coco = Script<destruyecoco>("Coco");
		var copa = Script<destruyecopa>("Copa");
		var mata = Script<matamonoss>();
		var mono = Obj("Enemigo");
		Engine.Frame();
		foreach (var c in new MonoBehaviour[] { stomp, raiz, stomp1, morir, coco, copa }) Toca(c, "OnCollisionEnter2D", Obj("Abajo"));
		Toca(stomp1, "OnCollisionEnter2D", Obj("Piedra"));
		// A Player02 in matamonoss's trigger must survive; only the Enemigo at the end is removed.
		Toca(mata, "OnTriggerStay2D", Obj("Player02"));
		Engine.Frame();
		foreach (var nombre in new[] { "Stomp", "Raiz", "Stomp1", "Morir", "Copa", "Player02" }) Assert.NotNull(GameObject.Find(nombre));
		Assert.Null(GameObject.Find("Coco"));

		Toca(stomp, "OnCollisionEnter2D", Obj("Player01"));
		Toca(raiz, "OnCollisionEnter2D", Obj("Player02"));
		Toca(stomp1, "OnCollisionEnter2D", Obj("Piedra"));
		Toca(morir, "OnCollisionEnter2D", Obj("Muerte"));
		Toca(copa, "OnCollisionEnter2D", Obj("SueloII"));
		Toca(mata, "OnTriggerStay2D", mono);
		Frames(4);
		Assert.NotNull(GameObject.Find("Stomp"));
		foreach (var nombre in new[] { "Raiz", "Stomp1", "Morir", "Copa", "Enemigo" }) Assert.Null(GameObject.Find(nombre));
		Assert.Equal(4, GameObject.Find("Muerto(Clone)").transform.position.x);
		Frames(1);
		Assert.Null(GameObject.Find("Stomp"));
	}
}
