using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class AbilityComponent : BaseComponent
{
	[SerializeField] public ImageReplicator replicator;
	
	/// <summary>
	/// Registers a toggle hotkey for this component and starts it active.
	/// </summary>
	public AbilityComponent(string name) 
	{
		Name = name;
		Hotkeys.Instance.AddNewHotKey(this, toggle);
		isActive = true;
	}
	/// <summary>
	/// Runs only when the garbage collector finalizes the object, which the hotkey registry keeps
	/// reachable until the row or the builder that discards it removes its hotkey.
	/// </summary>
	~AbilityComponent() 
	{
		Hotkeys.Instance.RemoveHotKeyKey(this);
	}
	
	public void AddReplicator(ImageReplicator replicator)
	{
		this.replicator = replicator;
	}
}
