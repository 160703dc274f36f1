// Does the game's part through the stand-in hook in stubs/: places the player and a few entities,
// loads SuperFart, hands it one key press a line from standard input and prints the world after each.
using System;
using System.Windows.Forms;
using GTA;

/// <summary>
/// Builds one scene around the origin passed to World.Reset: peds 10 and 50 units along +x, a
/// vehicle 10 units along -y holding a ped, another vehicle 60 along +y, and an attached object 200
/// along +x, the same layout the tests use. Every input line goes to one SuperFart instance kept
/// for the whole run, and the world is never reset between lines, so each press acts on the state
/// left by the ones before it.
/// </summary>
static class Program
{
    static void Main()
    {
        World.Reset(new Vector3(0, 0, 0));
        var vehicleNear = World.CreateVehicle(new Vector3(0, -10, 0));
        var pedInVehicle = World.CreatePed(new Vector3(0, -10, 0));
        pedInVehicle.CurrentVehicle = vehicleNear;
        var objectFar = World.CreateObject(new Vector3(200, 0, 0));
        objectFar.IsAttached = true;
        var entities = new (string, Entity)[]
        {
            ("player", World.Player.Character),
            ("ped near", World.CreatePed(new Vector3(10, 0, 0))),
            ("ped far", World.CreatePed(new Vector3(50, 0, 0))),
            ("ped in vehicle", pedInVehicle),
            ("vehicle near", vehicleNear),
            ("vehicle far", World.CreateVehicle(new Vector3(0, 60, 0))),
            ("object far", objectFar),
        };

        var script = new SuperFart();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // TryParse ignores case and also takes digits, so IsDefined is checked as well: "j"
            // passes as J, while "300" parses but names no member and is skipped.
            if (!Enum.TryParse(line.Trim(), true, out Keys key) || !Enum.IsDefined(typeof(Keys), key))
            {
                Console.WriteLine($"'{line}' names no key; skipped");
                continue;
            }
            script.PressKey(key);
            Console.WriteLine($"after {key}:");
            foreach (var (name, entity) in entities)
            {
                Console.Write($"  {name}: position {entity.Position}, velocity {entity.Velocity}");
                if (entity is Ped ped)
                {
                    Console.Write($", ragdoll {ped.IsRagdoll}");
                    // Set stays null until an animation is played, so the name is printed only
                    // once there is one.
                    if (ped.Animation.Set != null)
                        Console.Write($", playing {ped.Animation.Name} from {ped.Animation.Set.Name}");
                }
                // Written as GTA.Object because plain Object would clash with System.Object under
                // the using System directive.
                if (entity is GTA.Object ob)
                    Console.Write($", attached {ob.IsAttached}");
                Console.WriteLine();
            }
        }
    }
}
