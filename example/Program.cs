using System;
using GarriVel.Tools.Classes;

// Usage: dotnet run --project example -- <stealth on|off> <battery charging disabled on|off> <app title>
BiosSupportAPI bios = BiosSupportAPIFactory.Instance;
Console.WriteLine($"illuminated keyboard: {bios.HasIluminatedKeyboard()}");
bool set = bios.SetStealthModeState(args[0] == "on");
Console.WriteLine($"stealth mode set: {set}, now: {bios.GetStealthModeState()}");
set = bios.SetBatteryChargingDisable(args[1] == "on");
Console.WriteLine($"battery charging disabled set: {set}, now: {bios.GetBatteryChargingDisable()}");
Console.WriteLine($"application '{args[2]}' running set: {bios.SetApplicationRunningState(args[2], true)}");
