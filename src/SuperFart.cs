/*
 * Plays a cower animation and a preloaded fart sound when J is pressed, then knocks pedestrians on
 * foot and vehicles within 30 units away from the player and detaches and pushes every object in
 * the world. The constructor wires the key, tick and console handlers; only keyDown does any work,
 * and the tick, key-up and console handlers are empty.
 */
using System;

using GTA;
using GTA.Native;
using System.Windows.Forms;
using System.Media;

public class SuperFart : Script
{
    private SoundPlayer externalSound;

    public SuperFart()
    {
        KeyUp += new GTA.KeyEventHandler(keyUp);
        KeyDown += new GTA.KeyEventHandler(keyDown);
        Tick += new EventHandler(general_tick);

        ConsoleCommand += new ConsoleEventHandler(console_CMD);

        Interval = 10;

        externalSound = new SoundPlayer();
        externalSound.SoundLocation = ".\\Scripts\\FART FILES\\fart1.wav";
        // Loading the wav here means each J press only plays the sound instead of first reading
        // the relative file path.
        externalSound.Load();
        
    }

    public void keyDown(object sender, GTA.KeyEventArgs e)
    {
        if (e.Key == Keys.J)
        {

            string anim = "idle";
            AnimationSet anims = new AnimationSet("move_f@cower");

            Player.Character.Animation.Play(anims, anim, 10f);


            externalSound.Play();


            // Every ped is ragdolled in one pass before any is pushed in a second, so each body is
            // already limp when the force lands.
            Ped[] peds = World.GetPeds(Player.Character.Position, 30f);

            foreach (Ped p in peds)
            {
                if (Exists(p) && p != Player.Character && !Exists(p.CurrentVehicle))
                {
                    p.PreventRagdoll = false;
                    p.ForceRagdoll(2000, true);
                }
            }

            foreach (Ped p in peds)
            {
                if (Exists(p) && p != Player.Character && !Exists(p.CurrentVehicle))
                {
                    // The push ignores distance: a ped 3 or 25 units due east both get (15, 0, 2).
                    p.ApplyForce(Vector3.Normalize(p.Position - Player.Character.Position) * 15f + (Vector3.WorldUp * 2f), Vector3.WorldNorth);
                }
            }


            Vehicle[] vehs = World.GetVehicles(Player.Character.Position, 30f);

            foreach (Vehicle v in vehs)
            {

                if (Exists(v))
                {
                    v.ApplyForce(Vector3.Normalize(v.Position - Player.Character.Position) * 15f + (Vector3.WorldUp * 10f), Vector3.WorldNorth * 5f);
                }
            }


            // Unlike the 30-unit ped and vehicle searches, this takes all objects; Detach frees
            // attached ones so the force can move them.
            GTA.Object[] o = World.GetAllObjects();
            foreach (GTA.Object ob in o)
            {
                if (Exists(ob))
                {
                    ob.Detach();
                    ob.ApplyForce(Vector3.Normalize(ob.Position - Player.Character.Position) * 15f + (Vector3.WorldUp * 10f), Vector3.WorldNorth * 5f);
                }
            }
        }

    }

    public void keyUp(object sender, GTA.KeyEventArgs e)
    {
        
    }

    private void general_tick(object sender, EventArgs e)
    {
    }

    private void console_CMD(object sender, ConsoleEventArgs e)
    {
    }

    /// <summary>
    /// Shows sMsg on screen at once for the given time.
    /// </summary>
    private void msg(string sMsg, int time)
    {
        Function.Call("PRINT_STRING_WITH_LITERAL_STRING_NOW", new Parameter[] { "STRING", sMsg, time, 1 });
    }
}
