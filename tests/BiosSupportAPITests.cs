using System;
using GarriVel.Tools.Classes;
using Xunit;

// One class: the tests share the stand-in's BIOS state, so they run one after another.
public class BiosSupportAPITests
{
    private readonly BiosSupportAPI bios = BiosSupportAPIFactory.Instance;

    [Fact]
    public void StealthModeReadsBackWhatWasSet()
    {
        Assert.True(bios.SetStealthModeState(true));
        Assert.True(bios.GetStealthModeState());
        // Turned back off last, so the shared state is left off for the tests that follow.
        Assert.True(bios.SetStealthModeState(false));
        Assert.False(bios.GetStealthModeState());
    }

    [Fact]
    public void BatteryChargingDisabledReadsBackWhatWasSet()
    {
        Assert.True(bios.SetBatteryChargingDisable(true));
        Assert.True(bios.GetBatteryChargingDisable());
        // Charging is enabled again last, for the same reason.
        Assert.True(bios.SetBatteryChargingDisable(false));
        Assert.False(bios.GetBatteryChargingDisable());
    }

    [Fact]
    public void KeyboardIsLit() => Assert.True(bios.HasIluminatedKeyboard());

    [Fact]
    public void ApplicationRunningStateTakesATitleAndRefusesAnEmptyOne()
    {
        Assert.True(bios.SetApplicationRunningState("My App", true));
        // Clears the title just added, so it is not left marked as running.
        Assert.True(bios.SetApplicationRunningState("My App", false));
        Assert.False(bios.SetApplicationRunningState("", true));
    }

    [Fact]
    public void MissingServiceGivesNullAndFalse()
    {
        Assert.Null(new UacAPIClass().getCom<CCBiosSupport.COM.BiosSupportAPI>(Guid.NewGuid(), BiosSupportAPIClass.IIDCCBiosSupport));
        Assert.False(new BiosSupportAPIClass().HasIluminatedKeyboard());
    }
}
