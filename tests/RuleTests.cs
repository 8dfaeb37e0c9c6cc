/*
 * Checks the rules under the jobs: each wheel's sector map at every edge, a count past 6 saving no
 * stage, and confirm with no saved opponent.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the jobs rest on: the wheels' sector maps, the count to stage rule and the confirm
/// button with no choice.
/// </summary>
public class RuleTests : GameTest
{
    [Fact]
    public void WheelsMapAnglesToSectorsAndAnAngleOnAnEdgeKeepsTheLastResult()
    {
        var wheels = new (string Scene, FieldInfo Result, int[] Map)[]
        {
            ("Scene_Roulette", typeof(RouletteController).GetField("RouletteResult"), new[] { 1, 6, 3, 4, 2, 5 }),
            ("Scene_Roulette11", typeof(RouletteControllerSP1).GetField("RouletteResultSP1"), new[] { 1, 4, 3, 4, 2, 4 }),
            ("Scene_Roulette12", typeof(RouletteControllerSP2).GetField("RouletteResultSP2"), new[] { 1, 5, 3, 5, 2, 5 }),
            ("Scene_Roulette13", typeof(RouletteControllerSP3).GetField("RouletteResultSP3"), new[] { 1, 6, 3, 6, 2, 6 }),
        };
        foreach (var wheel in wheels)
        {
            // The edge between sector k, around 60k degrees, and the next.
            for (var sector = 0; sector < 6; sector++)
            {
                // Edges sit at 30, 90, up to 330; half a degree either side lands in sectors k and
                // k + 1 mod 6, so 330.5 maps to sector 0.
                var edge = 60 * sector + 30f;
                foreach (var (angle, result) in new[] { (edge - 0.5f, wheel.Map[sector]), (edge, -1), (edge + 0.5f, wheel.Map[(sector + 1) % 6]) })
                {
                    Load(wheel.Scene);
                    // Reset after Load, so a -1 read back means the frame wrote nothing: an angle
                    // right on an edge keeps the last result.
                    wheel.Result.SetValue(null, -1);
                    Find("Roulette").transform.Rotate(0, 0, angle);
                    // With no click the wheel holds the angle Rotate gave it.
                    Play("frames 1");
                    Assert.Equal(result, (int)wheel.Result.GetValue(null));
                }
            }
        }
    }

    [Fact]
    public void ACountIsItsStageOnlyOnAnExactMatch()
    {
        RouletteController.RouletteResult = 1;
        SetCount("Rena", 6);
        Load("Scene_Roulette2");
        Play("frames 1");
        // Result 1 is Rena; 7 is no stage, so no flag is saved.
        Assert.Equal(7, Count("Rena"));
        Assert.Equal(new int[6], Flags("Rena"));
    }

    [Fact]
    public void ConfirmWithNoChoiceSavedLoadsNothing()
    {
        Load("Scene_SP_Roulette");
        // Shown by hand, since press skips hidden objects.
        Find("OKbtn").SetActive(true);
        Play("press OKbtn", "frames 1");
        Assert.Equal("Scene_SP_Roulette", Engine.Scene);
    }
}
