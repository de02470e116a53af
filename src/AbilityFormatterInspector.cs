/*
 * Keeps a panel of sliders, text fields and toggle buttons in step with the grid formatter held by
 * an AbilityFormatterComponent. SetComponent binds the component once, wires the listeners and
 * clicks the axis, corner and lock buttons to push starting values. After that, each control
 * writes its value to the formatter and copies the formatter's value back into its paired slider
 * or field. The stored axis, lock, corner and sync state lets LoadSettingsAndButtonColors reapply
 * everything and recolour the buttons, and Cleanup empties and destroys the formatter.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AbilityFormatterInspector : BaseComponentInspector
{
	/// <summary>
	/// Assigned by SetComponent; every handler below uses it directly, so it must be set before any
	/// control fires.
	/// </summary>
	[SerializeField] private GridFormatterOverride gridFormatter;
	[Header("Cell Values")]
	public Slider elementSize;
	public TMP_InputField elementSizeInput;
	public TMP_InputField elementSpacingXInput;
	public TMP_InputField elementSpacingYInput;
	public TMP_InputField AlphaInput;

	public Slider elementSpacingX;
	public Slider elementSpacingY;
	public Slider AlphaSlider;
	
	public Button SyncXYButton;
	/// <summary>
	/// When true, changing either spacing axis writes the same value to both.
	/// </summary>
	public bool isXYSpacingSync = false;
	
	/// <summary>
	/// Indexed by the values passed to SetStartCorner: 0 upper left, 1 upper right, 2 lower left, 3
	/// lower right.
	/// </summary>
	private List<Button> corners = new List<Button>();
	/// <summary>
	/// Last applied start corner index, reapplied by LoadSettingsAndButtonColors.
	/// </summary>
	[SerializeField] private int currentCorner = 1;
	
	[Header("Constraints")] 
	public Button RowLockButton;
	[Header("Constraints")] 
	public Button ColumnLockButton;
	public TMP_InputField RowColumnCount;
	public Slider RowColumnCountSlider;
	
	[Header("StartCorner")] 
	public Button UpperLeft;
	public Button UpperRight;
	public Button LowerLeft;
	public Button LowerRight;
	
	public Button isVertButton;
	public Button isHorzButton;
	
	public TextMeshProUGUI ImagePerText;
	
	/// <summary>
	/// 1 means row lock and 2 column lock; SetLayoutLock treats any value other than 1, including
	/// this starting 0, as column.
	/// </summary>
	[SerializeField] private int currentLock = 0;
	[SerializeField] private bool isVert = false;

	/// <summary>
	/// LoadSettingsAndButtonColors does nothing here unless gridFormatter is already assigned.
	/// </summary>
	protected override void Start()
	{
		base.Start();
		SetButtonCallbacks();
		SetSliderInputCallbacks();
		LoadSettingsAndButtonColors();
	}

	public override void SetComponent(ref BaseComponent gridComponent)
	{
		// Rejects other component types without touching any state.
		if(gridComponent is not AbilityFormatterComponent)
		{
			Debug.LogError("Wrong Component Type! Component is not AbilityFormatterComponent");
			return;
		}
		// A component is bound only once; later calls only log.
		if(myComponent == null)
		{
			myComponent = gridComponent;
			gridFormatter = GetMyAbilityFormatter().gridFormatterMono;
			nameInput.text = myComponent.Name;
			
			// The list must exist before the UpperLeft click below, since SetStartCorner recolours
			// through it.
			this.corners = new List<Button>()
			{
				UpperLeft,
				UpperRight,
				LowerLeft,
				LowerRight
			};

			SetButtonCallbacks();
			SetSliderInputCallbacks();
			
			// Clicking these runs the listeners just wired, so the formatter starts horizontal,
			// from the upper-left corner and row-locked, with the button colours to match.
			isHorzButton.onClick.Invoke();
			UpperLeft.onClick.Invoke();
			RowLockButton.onClick.Invoke();
		}
		else
		{
			Debug.Log("myComponent is not null! Cannot change its value!");
		}
	}
	
	/// <summary>
	/// Each button clears its listeners before adding one, so calling this from both Start and
	/// SetComponent leaves a single handler per button; unassigned buttons are skipped.
	/// </summary>
	public void SetButtonCallbacks()
	{
		if (isVertButton != null)
		{
			isVertButton.onClick.RemoveAllListeners();
			isVertButton.onClick.AddListener(() =>
			{
				SetAxis(true);
			});
		}
		
		if (isHorzButton != null)
		{
			isHorzButton.onClick.RemoveAllListeners();
			isHorzButton.onClick.AddListener(() =>
			{
				SetAxis(false);
			});
		}
		
		if (SyncXYButton != null)
		{
			SyncXYButton.onClick.RemoveAllListeners();
			SyncXYButton.onClick.AddListener(() =>
			{
				SetImageSpacingSync();
			});
		}

		if (UpperLeft != null)
		{
			UpperLeft.onClick.RemoveAllListeners();
			UpperLeft.onClick.AddListener(() =>
			{
				SetStartCorner(0);
			});
		}
		
		if (UpperRight != null)
		{
			UpperRight.onClick.RemoveAllListeners();
			UpperRight.onClick.AddListener(() =>
			{
				SetStartCorner(1);
			});
		}
		
		if (LowerLeft != null)
		{
			LowerLeft.onClick.RemoveAllListeners();
			LowerLeft.onClick.AddListener(() =>
			{
				SetStartCorner(2);
			});
		}
		
		if (LowerRight != null)
		{
			LowerRight.onClick.RemoveAllListeners();
			LowerRight.onClick.AddListener(() =>
			{
				SetStartCorner(3);
			});
		}
		
		if (RowLockButton != null)
		{
			RowLockButton.onClick.RemoveAllListeners();
			RowLockButton.onClick.AddListener(() =>
			{
				SetLayoutLock(1);
			});
		}
		if (ColumnLockButton != null)
		{
			ColumnLockButton.onClick.RemoveAllListeners();
			ColumnLockButton.onClick.AddListener(() =>
			{
				SetLayoutLock(2);
			});
		}
	}

	/// <summary>
	/// Sliders report through onValueChanged on every move, and text fields through onEndEdit once
	/// editing finishes; each handler writes to the formatter and echoes the result into its
	/// partner control.
	/// </summary>
	public void SetSliderInputCallbacks()
	{

		if (AlphaSlider != null)
		{
			AlphaSlider.onValueChanged.RemoveAllListeners();
			AlphaSlider.onValueChanged.AddListener((delegate { AlphaSliderChange(AlphaSlider.value); }));
		}
		
		if (AlphaInput != null)
		{
			AlphaInput.onEndEdit.RemoveAllListeners();
			AlphaInput.onEndEdit.AddListener((delegate { AlphaInputChange(AlphaInput.text); }));
		}
		
		// Setting the slider and input field callbacks
		if (elementSpacingY != null)
		{
			elementSpacingY.onValueChanged
				.RemoveAllListeners();
			elementSpacingY.onValueChanged
				.AddListener((delegate { YSpacingSliderChange(elementSpacingY.value); }));
		}

		if (elementSpacingYInput != null)
		{
			elementSpacingYInput.onEndEdit
				.RemoveAllListeners();
			elementSpacingYInput.onEndEdit
				.AddListener((delegate { YSpacingInputChange(elementSpacingYInput.text); }));
		}

		if (elementSpacingX != null)
		{
			elementSpacingX.onValueChanged
				.RemoveAllListeners();
			elementSpacingX.onValueChanged
				.AddListener((delegate { XSpacingSliderChange(elementSpacingX.value); }));
		}

		
		if (elementSpacingXInput != null)
		{
			elementSpacingXInput.onEndEdit
				.RemoveAllListeners();
			elementSpacingXInput.onEndEdit
				.AddListener((delegate { XSpacingInputChange(elementSpacingXInput.text); }));
		}
		
		if (RowColumnCount != null)
		{
			RowColumnCount.onEndEdit
				.RemoveAllListeners();
			RowColumnCount.onEndEdit
				.AddListener((delegate { ImageNumberInputChange(RowColumnCount.text); }));
		}	
		
		if (RowColumnCountSlider != null)
		{
			RowColumnCountSlider.onValueChanged
				.RemoveAllListeners();
			RowColumnCountSlider.onValueChanged
				.AddListener((delegate { ImageNumberSliderChange(RowColumnCountSlider.value); }));
		}
		
		if (elementSize != null)
		{
			elementSize.onValueChanged.RemoveAllListeners();
			elementSize.onValueChanged
				.AddListener((delegate { ImageSizeSliderChange(elementSize.value); }));
		}

		if (elementSizeInput != null)
		{
			elementSizeInput.onEndEdit
				.RemoveAllListeners();
			elementSizeInput.onEndEdit
				.AddListener((delegate { ImageSizeInputChange(elementSizeInput.text); }));
		}

	}

	/// <summary>
	/// The slider works in 0..1 and the input shows a percentage rounded up. 0.504 shows as "51",
	/// and 0.3 as "30": the float error is rounded off first.
	/// </summary>
	private void AlphaSliderChange(float value)
	{
		gridFormatter.Alpha = value;

		AlphaInput.text = Mathf.CeilToInt((float)Math.Round(gridFormatter.Alpha * 100, 3)).ToString();
	}
	
	private void AlphaInputChange(string value)
	{
		float parsedValue;
		if (float.TryParse(value, out parsedValue))
		{
			gridFormatter.Alpha = (parsedValue / 100f);
		}
		
		// An unparsable entry leaves Alpha unchanged. Setting the slider fires onValueChanged when
		// the value differs, so AlphaSliderChange then rewrites this field: typing 45 sets Alpha
		// to 0.45 and the field reads 45 again.
		AlphaSlider.value = gridFormatter.Alpha;
	}

	private void XSpacingSliderChange(float value)
	{
		// The equality return stops the loop that setting the other slider starts: with sync on,
		// moving X from 4 to 10 sets spacing (10,10), then setting the Y slider to 10 calls
		// YSpacingSliderChange, which finds y already 10 and returns.
		if (value == gridFormatter.Spacing.x) return;
		gridFormatter.Spacing = new Vector2(
			value,
			isXYSpacingSync ? value : gridFormatter.Spacing.y);
		elementSpacingYInput.text = gridFormatter.Spacing.y.ToString();
		elementSpacingXInput.text = gridFormatter.Spacing.x.ToString();
		elementSpacingY.value = gridFormatter.Spacing.y;
	}

	private void XSpacingInputChange(string value)
	{
		float parsedValue;
		if (float.TryParse(value, out parsedValue))
		{
			// An unchanged value returns before the controls are refreshed; an unparsable one
			// skips the update but still rewrites both fields from the current spacing, undoing
			// the bad text.
			if(parsedValue == gridFormatter.Spacing.x) return;
			gridFormatter.Spacing = new Vector2(
				parsedValue, 
				isXYSpacingSync ? parsedValue : gridFormatter.Spacing.y);
		}
		
		elementSpacingX.value = gridFormatter.Spacing.x;
		elementSpacingY.value = gridFormatter.Spacing.y;
		elementSpacingXInput.text = gridFormatter.Spacing.x.ToString();
		elementSpacingYInput.text = gridFormatter.Spacing.y.ToString();
	}

	private void YSpacingSliderChange(float value)
	{
		if (gridFormatter.Spacing.y == value) return;
		gridFormatter.Spacing = new Vector2(
			isXYSpacingSync ? value : gridFormatter.Spacing.x, 
			value);
		// Without sync, x is unchanged, so this assignment raises no slider event.
		elementSpacingX.value = gridFormatter.Spacing.x;
		elementSpacingYInput.text = gridFormatter.Spacing.y.ToString();
		elementSpacingXInput.text = gridFormatter.Spacing.x.ToString();
	}

	private void YSpacingInputChange(string value)
	{
		float parsedValue;
		if (float.TryParse(value, out parsedValue))
		{
			// Same rules as XSpacingInputChange, with the axes swapped.
			if(gridFormatter.Spacing.y == parsedValue) return;
			
			gridFormatter.Spacing = new Vector2(
				isXYSpacingSync ? parsedValue : gridFormatter.Spacing.x,
				parsedValue);
		}
		elementSpacingX.value = gridFormatter.Spacing.x;
		elementSpacingY.value = gridFormatter.Spacing.y;
		elementSpacingXInput.text = gridFormatter.Spacing.x.ToString();
		elementSpacingYInput.text = gridFormatter.Spacing.y.ToString();
	}
	
	private void ImageNumberSliderChange(float value)
	{
		// The float slider value is truncated to int, and the field shows the count the formatter
		// reports back rather than the raw value.
		gridFormatter.SetConstraintCount((int) value);
		RowColumnCount.text = gridFormatter.GetConstraintCount().ToString();
	}

	private void ImageNumberInputChange(string value)
	{
		int parsedValue;
		if (int.TryParse(value, out parsedValue))
		{
			gridFormatter.SetConstraintCount(parsedValue);
		}
		// Runs even when parsing fails, resetting the slider to the formatter's current count.
		RowColumnCountSlider.value = gridFormatter.GetConstraintCount();
	}

	private void ImageSizeSliderChange(float value)
	{
		// Truncated like the constraint count; the field echoes the formatter's stored size.
		gridFormatter.ElementSize = (int) value;
		elementSizeInput.text = gridFormatter.ElementSize.ToString();
	}


	private void ImageSizeInputChange(string value)
	{
		int parsedValue;
		if (int.TryParse(value, out parsedValue))
		{
			gridFormatter.ElementSize = parsedValue;
		}

		// Runs even when parsing fails, restoring the slider to the stored size.
		elementSize.value = gridFormatter.ElementSize;
	}


	/// <summary>
	/// Highlights the chosen axis button in red, greys the other, and keeps the choice for
	/// LoadSettingsAndButtonColors.
	/// </summary>
	private void SetAxis(bool isVert)
	{
		gridFormatter.SetAxis(isVert);
		if (isVert)
		{
			isVertButton.image.color = ColorOffRed();
			isHorzButton.image.color = ColorGray();
		}
		else
		{
			isVertButton.image.color = ColorGray();
			isHorzButton.image.color = ColorOffRed();
		}

		this.isVert = isVert;
	}
	
	/// <summary>
	/// No argument toggles sync, while a value forces it, which LoadSettingsAndButtonColors uses to
	/// reapply the stored state. Turning sync on raises the smaller axis to the larger, so spacing
	/// (4,10) becomes (10,10). The fields show the spacing truncated to int, and the slider events
	/// this raises return early because the values already match.
	/// </summary>
	private void SetImageSpacingSync(bool? syncOverride = null)
	{
		if (syncOverride.HasValue)
		{
			isXYSpacingSync = syncOverride.Value;
		}
		else
		{
			isXYSpacingSync = !isXYSpacingSync;
		}

		if (isXYSpacingSync)
		{
			float maxSpacing = Mathf.Max(gridFormatter.Spacing.x, gridFormatter.Spacing.y);
			gridFormatter.Spacing = new Vector2(
				maxSpacing, 
				maxSpacing);
			elementSpacingX.value = gridFormatter.Spacing.x;
			elementSpacingY.value = gridFormatter.Spacing.y;
			elementSpacingXInput.text = ((int)gridFormatter.Spacing.x).ToString();
			elementSpacingYInput.text = ((int)gridFormatter.Spacing.y).ToString();
			SyncXYButton.image.color = ColorOffRed();
		}
		else
		{
			SyncXYButton.image.color = ColorGray();
		}
	}

	/// <summary>
	/// Reapplies the stored axis, lock, sync and corner to the formatter and recolours their
	/// buttons; skipped while no formatter is bound.
	/// </summary>
	public void LoadSettingsAndButtonColors()
	{
		if (gridFormatter != null)
		{
			this.corners = new List<Button>()
			{
				UpperLeft,
				UpperRight,
				LowerLeft,
				LowerRight
			};
			
			SetAxis(isVert);
			SetLayoutLock(currentLock);
			SetImageSpacingSync(isXYSpacingSync);
			SetStartCorner(currentCorner);
		}
	}

	/// <summary>
	/// Exactly one corner button turns red: the one whose list index equals corner.
	/// </summary>
	private void SetStartCorner(int corner)
	{
		Debug.Log(corner);
		gridFormatter.SetStartCorner(corner);
		for (int i = 0; i < corners.Count; i++)
		{
			if (corner == i)
			{
				corners[i].image.color = ColorOffRed();
			}
			else
			{
				corners[i].image.color = ColorGray();
			}
		}

		currentCorner = corner;
	}

	/// <summary>
	/// The label is switched by replacing a word, so ImagePerText must contain "Row" or "Column"
	/// for the swap to show; with lock 1, a label reading "per Column" becomes "per Row".
	/// </summary>
	private void SetLayoutLock(int lockID)
	{
		currentLock = lockID;
		gridFormatter.SetLayoutLock(lockID);
		if (lockID == 1)
		{
			RowLockButton.image.color = ColorOffRed();
			ColumnLockButton.image.color = ColorGray();
			ImagePerText.text = ImagePerText.text.Replace("Column", "Row");
		}
		else
		{
			RowLockButton.image.color = ColorGray();
			ColumnLockButton.image.color = ColorOffRed();
			ImagePerText.text = ImagePerText.text.Replace("Row", "Column");
		}
	}
	
	/// <summary>
	/// Empties the grid before handing it to the controller for destruction, then runs the base
	/// cleanup.
	/// </summary>
	public override void Cleanup()
	{
		gridFormatter.RemoveAllFromGrid();
		MainUIController.Instance.DestroyGridFormatter(gridFormatter);
		base.Cleanup();
	}
	
	private AbilityFormatterComponent GetMyAbilityFormatter()
	{
		return myComponent as AbilityFormatterComponent;
	}

	/// <summary>
	/// Highlight colour for the selected button; ColorGray marks the unselected ones.
	/// </summary>
	private Color32 ColorOffRed()
	{
		return new Color32(207, 0, 0, 255);
	}
	private Color32 ColorGray()
	{
		return new Color32(87, 87, 87, 255);
	}
	
}
