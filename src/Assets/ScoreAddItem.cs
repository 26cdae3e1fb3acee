/*
 * Serializable plain record of three integers, so Unity can serialize it when it is a field of a
 * component.
 */
using UnityEngine;

[System.Serializable]
public class ScoreAddItem{
	public int index;
	public int turn;
	public int type;
}
