using UnityEngine;
using Xunit;

/// <summary>
/// J10 and J11: the cameras zoom with the players' gap and in the boss areas.
/// </summary>
public class CamarasTests : Escena {
	/// <summary>
	/// Cleared first because one test calls this several times. T needs public Player01 and
	/// Player02 fields, or GetField gives null and SetValue throws.
	/// </summary>
	static float Zoom<T>(float x1, float y1, float x2, float y2) where T : MonoBehaviour, new() {
		Engine.Clear();
		var camara = Obj("Camara").AddComponent<Camera>();
		var script = camara.gameObject.AddComponent<T>();
		var p1 = Obj("Player01", x1, y1).transform;
		var p2 = Obj("Player02", x2, y2).transform;
		typeof(T).GetField("Player01").SetValue(script, p1);
		typeof(T).GetField("Player02").SetValue(script, p2);
		Engine.Frame();
		return camara.orthographicSize;
	}

	[Fact]
	public void CamaraMoverZoomsOutByTheXGap() {
		// The y gap of 50 in the first case leaves the size at 16, while x gaps of 8 and 9 already
		// give 16 and 20.
		Assert.Equal(16, Zoom<CamaraMover>(8, 0, 0, 50));
		Assert.Equal(20, Zoom<CamaraMover>(0, 0, 9, 0));
		Assert.Equal(34, Zoom<CamaraMover>(21, 0, 0, 0));
		Assert.Equal(42, Zoom<CamaraMover>(0, 0, 31, 0));
		Assert.Equal(46, Zoom<CamaraMover>(41, 0, 0, 0));
	}

	[Fact]
	public void CamaraMovAndCamaramoverenyZoomOutByTheHeightGap() {
		Assert.Equal(24.5f, Zoom<CamaraMov>(0, 20, 0, 0));
		Assert.Equal(54, Zoom<CamaraMov>(0, 21, 0, 0));
		Assert.Equal(54, Zoom<CamaraMov>(0, 0, 31, 0));
		Assert.Equal(16, Zoom<camaramovereny>(40, 15, 0, 0));
		Assert.Equal(32, Zoom<camaramovereny>(0, 0, 0, 16));
	}

	[Fact]
	public void AreaCamerasFollowPlayer02InAndOut() {
		var camara = Obj("Camara");
		var vista = camara.AddComponent<Camera>();
		var sigue = camara.AddComponent<Camera2DFollow>();
		var oso = Script<AccionOsoTrigger>();
		oso.camara = vista;
		var pajara = Script<PajarabossCamera>();
		pajara.camara = camara;
		Engine.Frame();
		Assert.Equal(30, vista.orthographicSize);
		Toca(oso, "OnTriggerStay2D", Obj("Player01"));
		Assert.Equal(30, vista.orthographicSize);
		var player02 = Obj("Player02");
		Toca(oso, "OnTriggerStay2D", player02);
		Assert.Equal(40, vista.orthographicSize);
		Toca(oso, "OnTriggerExit2D", player02);
		// Leaving sets 24, not the 30 the area started with.
		Assert.Equal(24, vista.orthographicSize);
		Toca(pajara, "OnTriggerStay2D", player02);
		Assert.Equal(50, sigue.lookAheadFactor);
		Assert.Equal(30, vista.orthographicSize);
		Toca(pajara, "OnTriggerExit2D", player02);
		Assert.Equal(3, sigue.lookAheadFactor);
	}
}
