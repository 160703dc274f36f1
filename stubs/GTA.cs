// A plain stand-in for the GTA IV .NET script hook (ScriptHookDotNet), which can't run here: an
// in-memory world with no engine, holding only the members that SuperFart uses, plus what a host
// needs to place entities and hand a script key presses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GTA
{
    /// <summary>
    /// Keeps an in-memory world in static lists: Reset clears them and creates the player's ped,
    /// the Create methods register entities, and the radius queries keep those whose straight-line
    /// distance is at most the radius. PressKey raises KeyDown and then KeyUp at once, and natives
    /// are only printed.
    /// </summary>
    public struct Vector3
    {
        public float X, Y, Z;

        public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }

        public static readonly Vector3 WorldUp = new Vector3(0, 0, 1);
        public static readonly Vector3 WorldNorth = new Vector3(0, 1, 0);

        internal float Length() => (float)Math.Sqrt(X * X + Y * Y + Z * Z);

        public static Vector3 Normalize(Vector3 v) => v * (1 / v.Length());

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static Vector3 operator *(Vector3 v, float s) => new Vector3(v.X * s, v.Y * s, v.Z * s);

        public override string ToString() => $"({X:0.##}, {Y:0.##}, {Z:0.##})";
    }

    public abstract class Entity
    {
        public Vector3 Position { get; set; }
        public Vector3 Velocity { get; private set; }

        // The stand-in has no rotational physics, so rotation is not kept.
        public virtual void ApplyForce(Vector3 direction, Vector3 rotation) { Velocity += direction; }
    }

    public class Vehicle : Entity { }

    public class Object : Entity
    {
        public bool IsAttached { get; set; }

        public void Detach() { IsAttached = false; }

        // An attached object moves only with what it is attached to.
        public override void ApplyForce(Vector3 direction, Vector3 rotation)
        {
            if (!IsAttached) base.ApplyForce(direction, rotation);
        }
    }

    public class AnimationSet
    {
        public AnimationSet(string name) { Name = name; }
        public string Name { get; }
    }

    public class PedAnimation
    {
        public AnimationSet Set { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// The speed is ignored, and the set and clip are only recorded.
        /// </summary>
        public void Play(AnimationSet set, string name, float speed) { Set = set; Name = name; }
    }

    public class Ped : Entity
    {
        public PedAnimation Animation { get; } = new PedAnimation();
        public bool PreventRagdoll { get; set; }
        public bool IsRagdoll { get; private set; }
        public Vehicle CurrentVehicle { get; set; }

        /// <summary>
        /// The duration and tryUntilSuccessful are ignored, and IsRagdoll is never cleared, whereas
        /// the hook ragdolls the ped only for the given time.
        /// </summary>
        public void ForceRagdoll(int duration, bool tryUntilSuccessful)
        {
            if (!PreventRagdoll) IsRagdoll = true;
        }
    }

    public class Player
    {
        public Player(Ped character) { Character = character; }
        public Ped Character { get; }
    }

    public static class World
    {
        static readonly List<Ped> peds = new List<Ped>();
        static readonly List<Vehicle> vehicles = new List<Vehicle>();
        static readonly List<Object> objects = new List<Object>();

        public static Player Player { get; private set; }

        // Empties the world and places the player's character.
        public static void Reset(Vector3 playerPosition)
        {
            peds.Clear(); vehicles.Clear(); objects.Clear();
            Player = new Player(CreatePed(playerPosition));
        }

        public static Ped CreatePed(Vector3 position) => Add(peds, new Ped { Position = position });
        public static Vehicle CreateVehicle(Vector3 position) => Add(vehicles, new Vehicle { Position = position });
        public static Object CreateObject(Vector3 position) => Add(objects, new Object { Position = position });

        public static Ped[] GetPeds(Vector3 position, float radius) => Near(peds, position, radius);
        public static Vehicle[] GetVehicles(Vector3 position, float radius) => Near(vehicles, position, radius);
        public static Object[] GetAllObjects() => objects.ToArray();

        static T Add<T>(List<T> list, T entity) { list.Add(entity); return entity; }

        static T[] Near<T>(List<T> list, Vector3 position, float radius) where T : Entity =>
            list.Where(e => (e.Position - position).Length() <= radius).ToArray();
    }

    public class KeyEventArgs : EventArgs
    {
        public KeyEventArgs(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class ConsoleEventArgs : EventArgs { }

    public delegate void ConsoleEventHandler(object sender, ConsoleEventArgs e);

    public abstract class Script
    {
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
#pragma warning disable 67 // the stand-in runs no clock and no console to raise these
        public event EventHandler Tick;
        public event ConsoleEventHandler ConsoleCommand;
#pragma warning restore 67

        // Milliseconds between ticks; the stand-in runs no clock.
        public int Interval { get; set; }

        public Player Player => World.Player;

        /// <summary>
        /// This is only a null check here; the hook's check also asks whether the entity still
        /// exists in the game.
        /// </summary>
        public static bool Exists(Entity entity) => entity != null;

        // What the hook does when the player presses and releases a key.
        public void PressKey(Keys key)
        {
            KeyDown?.Invoke(this, new KeyEventArgs(key));
            KeyUp?.Invoke(this, new KeyEventArgs(key));
        }
    }
}

namespace GTA.Native
{
    public class Parameter
    {
        readonly object value;

        Parameter(object value) { this.value = value; }

        public static implicit operator Parameter(string value) => new Parameter(value);
        public static implicit operator Parameter(int value) => new Parameter(value);

        public override string ToString() => value is string ? "\"" + value + "\"" : value.ToString();
    }

    public static class Function
    {
        // There is no game to run a native, so the call is written to the console.
        public static void Call(string name, params Parameter[] arguments)
        {
            Console.WriteLine($"{name}({string.Join(", ", arguments.Select(a => a.ToString()))})");
        }
    }
}
