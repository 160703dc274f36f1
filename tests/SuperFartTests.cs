/*
 * xUnit tests for SuperFart's key handling. The constructor runs before each test and rebuilds the
 * shared static World: near and far peds, near and far vehicles, a ped inside the near vehicle,
 * and an attached object far away. Each test then presses one key on a fresh script and reads the
 * entities back. The J test expects the near ped, the near vehicle and even the distant object to
 * be thrown away from the player. The far ped, the far vehicle and the vehicle's occupant are
 * expected to stay still.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GTA;
using Xunit;

public class SuperFartTests
{
    readonly Ped nearPed, farPed, pedInVehicle;
    readonly Vehicle nearVehicle, farVehicle;
    readonly GTA.Object farObject;

    public SuperFartTests()
    {
        // The script reads Scripts/FART FILES/fart1.wav from the working folder, as the game's folder.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        World.Reset(new Vector3(0, 0, 0));
        nearPed = World.CreatePed(new Vector3(10, 0, 0));
        // The J test still expects this ped to end up ragdolled despite this flag.
        nearPed.PreventRagdoll = true;
        farPed = World.CreatePed(new Vector3(50, 0, 0));
        nearVehicle = World.CreateVehicle(new Vector3(0, -10, 0));
        farVehicle = World.CreateVehicle(new Vector3(0, 60, 0));
        pedInVehicle = World.CreatePed(new Vector3(0, -10, 0));
        pedInVehicle.CurrentVehicle = nearVehicle;
        farObject = World.CreateObject(new Vector3(200, 0, 0));
        farObject.IsAttached = true;
    }

    [Fact]
    public void PressingJThrowsNearPedsAndVehiclesAndEveryObjectAway()
    {
        new SuperFart().PressKey(Keys.J);

        Ped player = World.Player.Character;
        Assert.Equal("move_f@cower", player.Animation.Set.Name);
        Assert.Equal("idle", player.Animation.Name);
        Assert.False(player.IsRagdoll);
        Assert.Equal(new Vector3(0, 0, 0), player.Velocity);

        Assert.True(nearPed.IsRagdoll);
        // The ped at (10,0,0) lies along +x from the player, so it moves 15 along +x and gets 2
        // upward. The vehicle at (0,-10,0) and the object at (200,0,0) get 10 upward.
        Assert.Equal(new Vector3(15, 0, 2), nearPed.Velocity);
        Assert.Equal(new Vector3(0, -15, 10), nearVehicle.Velocity);
        Assert.False(farObject.IsAttached);
        Assert.Equal(new Vector3(15, 0, 10), farObject.Velocity);

        // The occupant shares the near vehicle's spot yet stays still, and the 200-unit object
        // moves while the 60-unit vehicle does not, so objects are not limited by distance.
        Assert.False(farPed.IsRagdoll);
        Assert.Equal(new Vector3(0, 0, 0), farPed.Velocity);
        Assert.False(pedInVehicle.IsRagdoll);
        Assert.Equal(new Vector3(0, 0, 0), pedInVehicle.Velocity);
        Assert.Equal(new Vector3(0, 0, 0), farVehicle.Velocity);
    }

    [Fact]
    public void AnotherKeyChangesNothing()
    {
        new SuperFart().PressKey(Keys.K);

        // A null Set shows that K started no animation on the player.
        Assert.Null(World.Player.Character.Animation.Set);
        Assert.False(nearPed.IsRagdoll);
        Assert.Equal(new Vector3(0, 0, 0), nearPed.Velocity);
        Assert.Equal(new Vector3(0, 0, 0), nearVehicle.Velocity);
        Assert.True(farObject.IsAttached);
        Assert.Equal(new Vector3(0, 0, 0), farObject.Velocity);
    }

    [Fact]
    public void CreatingTheScriptWithoutTheSoundFileThrows()
    {
        // Changing CurrentDirectory affects the whole process, which is why every constructor sets
        // it back. The temp folder holds no Scripts/FART FILES/fart1.wav, and ThrowsAny accepts
        // any exception type.
        Environment.CurrentDirectory = Path.GetTempPath();
        Assert.ThrowsAny<Exception>(() => new SuperFart());
    }
}
