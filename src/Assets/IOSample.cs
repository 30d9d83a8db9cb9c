/*
 * Works with the IO entry named "file_01": Start adds a name, a level, an "optional" table and a
 * "step" list, writes them and reads them back, then every five seconds Update raises the stored
 * level by one and writes again.
 */
using UnityEngine;
using System.Collections;

using simple;

public class IOSample : MonoBehaviour
{
	float _waitTime = 5.0f;
	
	void Start()
	{
		write();
		read();
	}
	
	void Update()
	{
		_waitTime -= Time.deltaTime;
		// Subtracting deltaTime and resetting to 5 gives roughly one update every five seconds of
		// frame time.
		if(_waitTime <= 0.0f)
		{
			updateLevel();
			_waitTime = 5.0f;
		}
	}
	
	protected void updateLevel()
	{
		IOComponent io = IORoot.findIO("file_01");
		if(io == null)
			return;
		// The level is read before the increment, so the log below shows the old value.
		int level = io.get<int>("level");
		io.set("level", level + 1);
		io.write();
		
		string name = io.get<string>("name");
		Hashtable optional = io.get<Hashtable>("optional");
		// The unboxing cast needs an int under "age", as write() stores.
		int age = (int)optional["age"];
		
		Debug.Log(name + ", " + level + "," + age);
		
		read();
	}
	
	protected void write()
	{
		IOComponent io = IORoot.findIO("file_01");
		if(io == null)
			return;
		// required
		io.add("name", "John");
		io.add("level", 4);
		// optional
		Hashtable table = new Hashtable();
		table.Add("age", 10);
		bool gender = false;
		table.Add("gender", gender);
		io.add("optional", table);
		
		ArrayList list = new ArrayList();
		list.Add(5);
		list.Add(10);
		io.add("step", list);
		
		io.write();
	}
	
	protected void read()
	{
		IOComponent io = IORoot.findIO("file_01");
		if(io == null)
			return;
		io.read();
		io.printData("Read Data");
	}
}
