using UnityEngine;

public class CamaraMover : MonoBehaviour {
public Transform Player01;
public Transform Player02;
    // Use this for initialization
    void Start () {
	
	}
	
    // Update is called once per frame
    void Update () {
       float px01 = Player01.position.x;
       float px02 = Player02.position.x; 
       float diferencia = px01 - px02;
       
 // The bands are tested in rising order and each match overwrites the size. A gap of 35 writes 20,
 // then 34, then 42, and 42 stays.
 if(diferencia > 8 || diferencia < -8 ) {
   GetComponent<Camera>().orthographicSize = 20;//esto significaria que que la camara80 abrira todo el zoom posible
       if(diferencia > 20 || diferencia < -20 ) {
   GetComponent<Camera>().orthographicSize = 34; //es el zoom de camara 2 cercana
       }
       if(diferencia > 30 || diferencia < -30 ) {
   GetComponent<Camera>().orthographicSize = 42; //esto es el zoom de camara 3 medio cerca
       }
       if(diferencia > 40 || diferencia < -40 ) {
   GetComponent<Camera>().orthographicSize = 46; //esto es el zoom de camara 3 medio lejano
       }
 }else {
   // Reached when the gap is within 8 either way, including exactly 8.
   GetComponent<Camera>().orthographicSize = 16; //esto es el zoom de camara 1 muy cercana
 }
}
}
