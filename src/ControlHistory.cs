/*
 * Keeps a back/forward list of controls with CurrentIndex marking the current entry; Push, Back
 * and Forward move it, and dropped controls are disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public static class ControlHistory
{
    public static int CurrentIndex;
    public static List<Control> History;

    static ControlHistory()
    {
        History = new List<Control>();
    }

    public static void Reset()
    {
        CurrentIndex = 0;
        History.Clear();
    }

    /// <summary>
    /// Disposes every entry after the current one, appends, then evicts the oldest at ten, so a
    /// tenth push leaves nine entries and index 8.
    /// </summary>
    public static void Push(Control control)
    {
        int index = CurrentIndex + 1;
        while (index < History.Count)
        {
            Control forwardControl = History[index];
            History.RemoveAt(index);
            forwardControl.Dispose();
        }
        History.Add(control);
        CurrentIndex = History.Count - 1;
        if (History.Count == 10)
        {
            Control oldestControl = History[0];
            History.RemoveAt(0);
            oldestControl.Dispose();
            CurrentIndex = 8;
        }
    }

    public static void Remove(Control control)
    {
        CurrentIndex--;
        History.Remove(control);
        control.Dispose();
        // The index always ends on the last entry, whatever the decrement did.
        CurrentIndex = History.Count - 1;
    }

    /// <summary>
    /// Returns null at the oldest entry without moving the index.
    /// </summary>
    public static Control Back()
    {
        if (CurrentIndex > 0)
        {
            CurrentIndex--;
            return History[CurrentIndex];
        }
        return null;
    }

    public static Control Forward()
    {
        if (CurrentIndex < History.Count - 1)
        {
            CurrentIndex++;
            return History[CurrentIndex];
        }
        return null;
    }
}
