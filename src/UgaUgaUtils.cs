/*
 * Keeps the current level and the highest level as static integers shared across scenes, both
 * starting at 0.
 */
using UnityEngine;

public class UgaUgaUtils {
	
	private static int nivelActual = 0;
	private static int nivelMaximo = 0;
	
	static UgaUgaUtils() {
	}
	
	public static int NivelActual {
		get {return nivelActual;}
		set {nivelActual = value;}
	} 
	
	public static int NivelMaximo {
		get {return nivelMaximo;}
		set {nivelMaximo = value;}
	} 
	
}
