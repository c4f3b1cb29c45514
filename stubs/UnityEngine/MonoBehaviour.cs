// Stands in for the Unity engine: behaviours, their routines, and the stand-in's own frame loop for the host.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine)
    {
        var r = new StandIn.Routine { owner = this, body = routine };
        StandIn.routines.Add(r);
        StandIn.Step(r);
    }

    public void StopAllCoroutines()
    {
        foreach (var r in StandIn.routines.Where(r => r.owner == this)) r.stopped = true;
    }
}

public class WaitForSeconds
{
    internal readonly float seconds;

    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

// Not Unity's: what a host calls to run the scene.
public static class StandIn
{
    internal class Routine
    {
        public MonoBehaviour owner;
        public IEnumerator body;
        public double until;
        public bool stopped;
    }

    internal static readonly List<GameObject> scene = new();
    internal static readonly List<Routine> routines = new();
    static readonly HashSet<MonoBehaviour> started = new();
    static double time;

    // One frame: game time moves on by seconds, new behaviours get Start(), routines whose wait is over resume.
    public static void Frame(float seconds)
    {
        time += seconds;
        // Start is called on every behaviour in the scene, including those on inactive objects.
        // Unity waits until such an object is activated.
        foreach (var b in scene.ToArray().SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(started.Add).ToArray())
            b.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(b, null);
        foreach (var r in routines.ToArray())
            if (!r.stopped && r.until <= time) Step(r);
        routines.RemoveAll(r => r.stopped);
    }

    // Empties the scene and ends every routine.
    public static void Clear()
    {
        scene.Clear();
        routines.Clear();
    }

    internal static void Step(Routine r)
    {
        try
        {
            if (!r.body.MoveNext()) r.stopped = true;
        }
        catch (Exception e)
        {
            Debug.Log(e);
            r.stopped = true;
        }
        r.until = time + (r.body.Current is WaitForSeconds w ? w.seconds : 0);
    }
}
