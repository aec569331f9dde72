// The start: does the engine's part for one small level built from the game's own scripts. It
// holds keys, moves Player02 by its velocity (the stand-in has no physics), delivers the contacts
// that physics would, and prints what the scripts did.
using UnityEngine;

Application.LoadLevel("Conejos");
Engine.Frame();

// The music: the creator clones the brain object (kept inactive, like a prefab) once.
var cerebro = new GameObject("AudioMachine_Brain");
cerebro.AddComponent<AudioSource>();
var musica = cerebro.AddComponent<AudioMachine_BrainControllerScript>();
musica.AudioClips_List = new[] { new AudioClip { name = "Tema00" }, new AudioClip { name = "Tema01" } };
cerebro.SetActive(false);
new GameObject("AudioMachine_MainCreator").AddComponent<AudioMachine_MainCreator>().brainobject = cerebro;
new GameObject("AudioMachine_SwitchTool").AddComponent<AudioMachine_SwitchTool>().audionumber = 0;

var suelo = new GameObject("Suelo") { tag = "SueloTag" };
var piedra = new GameObject("Piedra") { tag = "Piedra" };
var player01 = new GameObject("Player01") { tag = "Player01" };
var player02 = new GameObject("Player02") { tag = "Player02" };
var cuerpo = player02.AddComponent<Rigidbody2D>();
player02.AddComponent<Animator>();
player02.AddComponent<Player02>();
var contacto = player02.AddComponent<Collider2D>();

var camara = new GameObject("Main Camera").AddComponent<Camera>();
var mover = camara.gameObject.AddComponent<CamaraMover>();
mover.Player01 = player01.transform;
mover.Player02 = player02.transform;

var conejos = new Conejo[3];
for (int i = 0; i < 3; i++) {
	var conejo = new GameObject("Conejo" + i);
	conejo.transform.position = new Vector3(4 + 6 * i, 0);
	conejo.AddComponent<Animator>();
	conejo.AddComponent<Rigidbody2D>();
	conejos[i] = conejo.AddComponent<Conejo>();
	conejos[i].el = player02.transform;
	conejos[i].Vataque = 5;
}

var contador = new GameObject("Contador").AddComponent<muestraconejos>();
contador.gameObject.AddComponent<SpriteRenderer>();
var numeros = new Sprite[9];
for (int i = 0; i < 9; i++) numeros[i] = new Sprite { name = i == 0 ? "im00" : "im" + i };
contador.im00 = numeros[0]; contador.im1 = numeros[1]; contador.im2 = numeros[2];
contador.im3 = numeros[3]; contador.im4 = numeros[4]; contador.im5 = numeros[5];
contador.im6 = numeros[6]; contador.im7 = numeros[7]; contador.im8 = numeros[8];

Engine.Frame();
player02.SendMessage("OnCollisionEnter2D", new Collision2D(suelo));
Engine.Frame();
Debug.Log("level " + Application.loadedLevelName + ": camera size " + camara.orthographicSize
	+ ", music " + cerebro.name + " copy plays " + GameObject.Find("AudioMachine_Brain(Clone)").GetComponent<AudioSource>().clip.name);

// Right held: Player02 walks away from Player01 and the camera opens as the gap grows.
Input.SetKey(KeyCode.RightArrow, true);
Input.SetAxis("Horizontal", 1);
for (int frame = 1; frame <= 60; frame++) {
	Engine.Frame();
	player02.transform.position += (Vector3)cuerpo.velocity * Time.deltaTime;
	foreach (var conejo in conejos) conejo.gameObject.SendMessage("OnTriggerStay2D", contacto);
	if (frame % 20 == 0)
		Debug.Log("frame " + frame + ": Player02 at " + player02.transform.position + " velocity " + cuerpo.velocity
			+ ", camera size " + camara.orthographicSize + ", rabbit 0 running right " + conejos[0].voydere
			+ " at " + conejos[0].transform.position);
}
Input.SetKey(KeyCode.RightArrow, false);
Input.SetAxis("Horizontal", 0);

// Space: a jump.
Input.SetKey(KeyCode.Space, true);
Engine.Frame();
Input.SetKey(KeyCode.Space, false);
Debug.Log("jump: Player02 velocity " + cuerpo.velocity + ", jumps " + player02.GetComponent<Player02>().Nsaltos);

// Rocks hit the rabbits: the count climbs and at 5 the next level loads.
for (int golpe = 0; golpe < 5; golpe++) {
	conejos[golpe % 3].gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(piedra));
	Engine.Frame();
	Debug.Log("rock hit: Conejos " + PlayerPrefs.GetInt("Conejos") + ", counter shows " + contador.GetComponent<SpriteRenderer>().sprite.name
		+ ", level " + Application.loadedLevelName);
}

// The next level's switch tool changes the music that outlived the load.
new GameObject("AudioMachine_SwitchTool").AddComponent<AudioMachine_SwitchTool>().audionumber = 1;
Engine.Frame();
var sonando = GameObject.Find("AudioMachine_Brain(Clone)").GetComponent<AudioSource>();
Debug.Log("level " + Application.loadedLevelName + ": Respawn " + PlayerPrefs.GetInt("Respawn")
	+ ", Player02 gone " + (GameObject.Find("Player02") == null) + ", music plays " + sonando.clip.name + " " + sonando.isPlaying);
