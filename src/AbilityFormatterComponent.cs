/*
 * Names the component, registers its toggle as a hotkey, marks it active and asks the main UI
 * controller for a new grid layout; the finalizer removes the hotkey.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AbilityFormatterComponent : BaseComponent
{
	public GridFormatterOverride gridFormatterMono;
	public AbilityFormatterComponent(string name) 
	{
		Name = name;
		Hotkeys.Instance.AddNewHotKey(this, toggle);
		isActive = true;
		
		gridFormatterMono = MainUIController.Instance.CreateGridLayout();
	}
	~AbilityFormatterComponent() 
	{
		Hotkeys.Instance.RemoveHotKeyKey(this);
	}
}
