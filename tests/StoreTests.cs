/*
 * Checks that opening the store through Program.Open picks view 1 or 2 from the
 * character-selection flag, resets the visit count and time scale, asks for one ad and fills every
 * private Texture field.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class StoreTests
{
	[Theory]
	[InlineData(false, 1)]
	[InlineData(true, 2)]
	public void StartOpensTheViewAndResetsTheVisit(bool fromCharSelection, int view)
	{
		// Statics outlive a test case, so they are set away from the expected results first; the
		// asserts then prove Start writes them rather than finding them.
		Store.count		= 5;
		Time.timeScale	= 0;
		Screen.height	= 660;

		Store store = Program.Open(fromCharSelection);

		Assert.Equal(view, Store.valSwitch);
		Assert.Equal(0, Store.count);
		Assert.Equal(3, store.length);
		Assert.Equal(1, store.ggScript.GetComponent<GoogleMobileAdsDemoScript>().adsAsked);
		Assert.Equal(60, store.styleBigValues.fontSize);
		Assert.Equal(30, store.styleSmallValues.fontSize);
		Assert.Equal(1, Time.timeScale);
		foreach(FieldInfo field in typeof(Store).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
		{
			if(field.FieldType == typeof(Texture))
			{
				Assert.NotNull(field.GetValue(store));
			}
		}
	}
}
