using UnityEngine;
public class CamaraMov : MonoBehaviour {
    public Transform Player01;
    public Transform Player02;
    // Use this for initialization
    void Start () {
        }
   
    // Update is called once per frame
    void Update () {
       float px01 = Player01.position.x;
       float py01 = Player01.position.y;
       // Player one's x and y are added into one number, so a move along either axis changes it.
       float pX = px01 + py01;
       float px02 = Player02.position.x;
       float py02 = Player02.position.y;
       float pX02 = px02 + py02;
       // Difference of the two x+y sums. Example: players at (10,5) and (2,1) give 15 - 3 = 12.
       float diferencia = pX - pX02;
       // Vertical gap only. Positive means player one is higher.
       float diferenciay = py01 - py02;
              
      if(diferencia < 30 || diferencia > -30 ) {//esto quiere decir que si la diferencia entre player1 y player2 < o > 30 la camara estará normal
            if(diferenciay < 15 || diferenciay > -15) {//diferenciay < 15 esto quiere decir que si la diferencia entre player1 y player 2 < o > 15 la camara estará en 3 normal
             GetComponent<Camera>().orthographicSize = 24.5f;//es la zoom de camara en 3 normal
            }
            // This check runs after the 24.5 one, so when both match in a frame, 54 is the size
            // that stays.
            if(diferenciay > 20 || diferenciay < -20){//diferenciay < 20 esto significa que si la diferencia entre player1 y player 2 < o > 20 la camara se zoomara en 4 o cerrara al maximo
       GetComponent<Camera>().orthographicSize = 54;//es la zoom de camara en 4 normal
       }
      }
       // Checked after the first block, so its 54 is the last write of the frame when it matches.
       if(diferencia > 30  || diferencia < -30  ) {//esto significa que si la diferencia entre player1 y player2 > o < 30 la camara cerrara al maximo
            if(diferenciay < 35 || diferenciay > -35) { //esto significa que o la player1 esta muy alto o la player2 esta muy abajo y la camara se hara mas pequeña
             GetComponent<Camera>().orthographicSize = 54;//es la zoom de camara en 4 cercana
            }
     }
}
}
