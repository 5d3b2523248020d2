/*
 * Tests that every box on the Settings tab loads its value from the store and writes a change back
 * to it. The arrays of control names line up index by index with the getter and setter arrays in
 * the test, so one loop drives each control and checks it against the matching store value.
 * PressKey feeds keys into the click modifier box through its protected key handler.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The Settings tab: each box shows the stored value and stores a change.
/// </summary>
public class SettingsTabTests : PanelTest
{
	/// <summary>
	/// Order matters: entry i matches numberGetters[i] and numberSetters[i].
	/// </summary>
	static readonly string[] numbers = { "nudDelayGroup", "nudDelayTitle", "nudGMTransparency", "nudOTOpacity" };
	/// <summary>
	/// Order matters: entry i matches boxGetters[i] and boxSetters[i].
	/// </summary>
	static readonly string[] boxes = { "chbOTAltKey", "chbHMBalloonTips", "chbHMRmbGrouping", "chbHMAlwaysTop", "chbGMAlwaysTop", "chbOTAuto", "chbOTAlwaysTop", "chbGMAutoTop", "chbGrpCentered", "chbRightClickGrpEsc", "chbClickHover" };

	bool PressKey(Keys key)
	{
		// OnKeyDown is protected, so reflection calls it; Handled comes back true when the box
		// swallows the key.
		KeyEventArgs args = new KeyEventArgs(key);
		typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<TextBox>("txtBtnClickModifier"), new object[] { args });
		return args.Handled;
	}

	[Fact]
	public void EachSettingIsShownAndStored()
	{
		Func<int>[] numberGetters = { store.GetGroupDelay, store.GetTitleDelay, store.GetGroupTransparency, store.GetTitleOpacity };
		Func<bool>[] boxGetters = { store.GetAltKey, store.GetBalloonTips, store.GetRmbGrouping, store.GetTitleOnTop, store.GetGroupOnTop, store.GetAutoActivate, store.GetGroupMenuOnTop, store.GetAutoDeactivate, store.GetGroupCentered, store.GetClicksEscape, store.GetClickHover };
		Action<int>[] numberSetters = { store.SetGroupDelay, store.SetTitleDelay, store.SetGroupTransparency, store.SetTitleOpacity };
		Action<bool>[] boxSetters = { store.SetAltKey, store.SetBalloonTips, store.SetRmbGrouping, store.SetTitleOnTop, store.SetGroupOnTop, store.SetAutoActivate, store.SetGroupMenuOnTop, store.SetAutoDeactivate, store.SetGroupCentered, store.SetClicksEscape, store.SetClickHover };
		// True only at positions 1, 4, 7 and 10, so checked and unchecked boxes are mixed.
		bool[] pattern = boxes.Select((box, index) => index % 3 == 1).ToArray();
		for (int index = 0; index < numbers.Length; index++)
		{
			// Stores 5, 6, 7 and 8.
			numberSetters[index](5 + index);
		}
		for (int index = 0; index < boxes.Length; index++)
		{
			boxSetters[index](pattern[index]);
		}
		store.SetMouseButton(MouseButtons.Right);
		store.SetClickModifier(Keys.F2);
		Open(OptionsTab.Settings);
		Assert.Equal(new decimal[] { 5, 6, 7, 8 }, numbers.Select(name => Get<NumericUpDown>(name).Value));
		Assert.Equal(pattern, boxes.Select(name => Get<CheckBox>(name).Checked));
		Assert.Equal(new[] { false, false, true }, new[] { "rbnMbtnLeft", "rbnMbtnMid", "rbnMbtnRight" }.Select(name => Get<RadioButton>(name).Checked));
		Assert.Equal("F2", Get<TextBox>("txtBtnClickModifier").Text);

		// One control at a time, so a change stored under another setting shows.
		for (int index = 0; index < numbers.Length; index++)
		{
			Get<NumericUpDown>(numbers[index]).Value = 11 + index;
			// Controls up to index are changed and the rest keep 5 + position; at index 1 the
			// store must read 11, 12, 7, 8.
			Assert.Equal(new[] { 11, 12, 13, 14 }.Select((value, other) => other <= index ? value : 5 + other), numberGetters.Select(getter => getter()));
		}
		for (int index = 0; index < boxes.Length; index++)
		{
			Get<CheckBox>(boxes[index]).Checked = !pattern[index];
			// The same cumulative check: boxes up to index are flipped from pattern, the rest are
			// unchanged.
			Assert.Equal(pattern.Select((value, other) => other <= index ? !value : value), boxGetters.Select(getter => getter()));
		}

		// The modifier takes only F1 to F24.
		Assert.False(PressKey(Keys.F24));
		// A is swallowed, so the text and the stored modifier stay F24.
		Assert.True(PressKey(Keys.A));
		Assert.Equal("F24", Get<TextBox>("txtBtnClickModifier").Text);
		Assert.Equal(Keys.F24, store.GetClickModifier());

		Get<RadioButton>("rbnMbtnLeft").Checked = true;
		Assert.Equal(MouseButtons.Left, store.GetMouseButton());
		Get<RadioButton>("rbnMbtnMid").Checked = true;
		Assert.Equal(MouseButtons.Middle, store.GetMouseButton());
	}
}
