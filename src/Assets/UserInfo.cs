using UnityEngine;

using simple;

public class UserInfo : SerializedMonoBehaviour
{	
	[LocalSerialized]
	string _userName = "John";
	[LocalSerialized]
	int _age = 18;
	[LocalSerialized]
	int _gender = 1;
	
	// Use this for initialization
	void Start()
	{
		Debug.Log("UserInfo UserName : " + _userName);
		Debug.Log("UserInfo Age : " + _age);	
		Debug.Log("UserInfo Gender : " + _gender);
		
		// The values are logged first, then overwritten and saved, so the logs show the values
		// from before this run's changes.
		_userName = "Steive";
		_age = 30;
		_gender = 0;
		IORoot.saveComponent(this);
	}
	
	// Update is called once per frame
	void Update()
	{
	}
}
