/*
 * Holds a shared list of 25 level name strings, filled in order by the static constructor before
 * the class is first used, so the first name is at index 0. The list is a public static field, so
 * any code can change it afterward.
 */
using UnityEngine;
using System.Collections.Generic;

public class UgaUgaConstants {
	
	public static List<string> levelDic;
	
	static UgaUgaConstants() {
		levelDic = new List<string>();
		levelDic.Add ("Uno");
		levelDic.Add ("Dos");
		levelDic.Add ("Tres");
		levelDic.Add ("Cuatro");
		levelDic.Add ("Cinco");
		levelDic.Add ("Seis");
		levelDic.Add ("Siete");
		levelDic.Add ("Ocho");
		levelDic.Add ("Nueve");
		levelDic.Add ("Diez");
		levelDic.Add ("Once");
		levelDic.Add ("Doce");
		levelDic.Add ("Trece");
		levelDic.Add ("Catorce");
		levelDic.Add ("Quince");
		levelDic.Add ("Dieciseis");
		levelDic.Add ("Diecisiete");
		levelDic.Add ("Dieciocho");
		levelDic.Add ("Diecinueve");
		levelDic.Add ("Veinte");
		levelDic.Add ("Veintiuno");
		levelDic.Add ("Veintidos");
		levelDic.Add ("Veintitres");
		levelDic.Add ("Veinticuatro");
		levelDic.Add ("Veinticinco");
	}
}
