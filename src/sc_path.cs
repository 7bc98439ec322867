/*
 * At startup, fills the procent list so that each index i of the man array appears in it
 * man[i].procent times, in array order.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]

public class ClassTownMan
{
public int clan =0;
public int type =0;
public int procent =0;
}

public class sc_path : MonoBehaviour {

	public ClassTownMan[] man;

	public List<ClassPathPoint> path= new List<ClassPathPoint> ();
	public List<ClassTarget> target = new List<ClassTarget> ();
	public List<int> procent = new List<int> ();

	// Use this for initialization
	void Start () {

		for (int i=0; i<man.Length; i++)
		{
			// For example, procent values 2 and 1 give the list [0, 0, 1]; an entry with zero or a
			// negative value adds nothing.
			for (int j=0; j<man[i].procent; j++)
			{
			procent.Add (i);
			}
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

[System.Serializable]
public class ClassPathPoint
{
}

[System.Serializable]
public class ClassTarget
{
}
