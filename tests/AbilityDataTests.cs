/*
 * Checks that the add-ability button fills in ability names and registers each new ability's
 * toggle as a hotkey, and that HellTide puts its chest reset on the next full hour and formats its
 * times as DateTime strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class AbilityDataTests : SceneTest
{
    [Fact]
    public void AddAbilityAddsTheLowestFreeNameUntilTheLimitAndRegistersItsToggle()
    {
        OpenComponentsTab(Scene);
        List<AbilityComponent> abilities = ComponentData.Instance.abilities;
        abilities.Add(new AbilityComponent("Ability 1"));
        // Twelve clicks are more than are needed: starting from "Ability 1", the adds take 0 and
        // then 2 through 8, leaving nine entries, which is one below maxAbilities.
        for (int i = 0; i < 12; i++) Scene.ComponentPanel.addAbilityButton.onClick.Invoke();

        Assert.Equal(Scene.ComponentPanel.maxAbilities - 1, abilities.Count);
        Assert.Equal(new[] { "Ability 1", "Ability 0", "Ability 2", "Ability 3", "Ability 4", "Ability 5", "Ability 6", "Ability 7", "Ability 8" },
            abilities.Select(a => a.Name));
        var hotkeys = Scene.Hotkeys.Get<Dictionary<object, List<ComplexInput>>>("hotkeys");
        Assert.All(abilities, a => Assert.Contains(a.toggle, hotkeys[a]));
        NoScriptThrew();
    }

    [Theory]
    [InlineData("2024-05-01 14:20", "2024-05-01 15:00")]
    [InlineData("2024-05-01 14:00", "2024-05-01 14:00")]
    public void HellTideChestResetsOnTheNextFullHour(string start, string reset)
    {
        // First row: 14:20 rounds up to 15:00. Second row: a start already on the hour, 14:00,
        // stays at 14:00.
        DateTime from = DateTime.Parse(start), to = from.AddMinutes(55);
        var tide = new HellTide(from, to);
        Assert.Equal(DateTime.Parse(reset), tide.ChestReset);
        // The string properties must match DateTime.ToString of the same values, so both sides
        // follow the same current culture.
        Assert.Equal(new[] { from.ToString(), to.ToString(), tide.ChestReset.ToString() },
            new[] { tide.StartTime, tide.EndTime, tide.ChestResetTime });
    }
}
