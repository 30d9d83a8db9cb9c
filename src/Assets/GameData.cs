/*
 * Keeps a level, score, table and list in fields marked LocalSerialized, logs three values on
 * Start, then every five seconds raises the numbers, appends to the list and passes itself to
 * IORoot.saveComponent.
 */
using UnityEngine;
using simple;
using System.Collections;

public class GameData : SerializedMonoBehaviour
{	
	[LocalSerialized]
	int _level = 1;
	[LocalSerialized]
	int _score = 100;
	
	[LocalSerialized]
	Hashtable _data = new Hashtable();
	[LocalSerialized]
	ArrayList _list = new ArrayList();

	int _tempLevel = 1;
	
	void Start()
	{
		Debug.Log("GameData Level : " + _level);	
		Debug.Log("GameData Temp Level : " + _tempLevel);
		Debug.Log("GameData Score : " + _score);
		StartCoroutine("runTestData");
	}
	
	void Update()
	{
	}
	
	IEnumerator runTestData()
	{
		int count = 0;
		while(true)
		{
			yield return new WaitForSeconds(5);
			_tempLevel ++;
			_level++;
			_score += 10;
			if(_data.ContainsKey("desc") == false)
			{
				_data.Add("desc", "oh my god!");
			}
			_list.Add(++count);
			IORoot.saveComponent(this);
		}
	}
}
