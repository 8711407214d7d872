// The engine's part for the store screen: puts the scene's components on game objects and calls
// the store's Start() as the engine does when the screen opens.
using System;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static Store Open(bool fromCharSelection)
	{
		GameObject ggScript = new GameObject();
		ggScript.AddComponent<GoogleMobileAdsDemoScript>();

		Store store				= new GameObject().AddComponent<Store>();
		store.ggScript			= ggScript;
		store.Character			= new GameObject[] { new GameObject(), new GameObject(), new GameObject() };
		Store.fromCharSelection	= fromCharSelection;
		typeof(Store).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(store, null);
		return store;
	}

	public static void Main(string[] args)
	{
		Store store = Open(args.Length > 0 && args[0] == "character");
		Console.WriteLine("view " + Store.valSwitch + ", characters " + store.length + ", count " + Store.count
			+ ", ads asked for " + store.ggScript.GetComponent<GoogleMobileAdsDemoScript>().adsAsked
			+ ", font sizes " + store.styleBigValues.fontSize + "/" + store.styleSmallValues.fontSize
			+ ", timeScale " + Time.timeScale);
	}
}
