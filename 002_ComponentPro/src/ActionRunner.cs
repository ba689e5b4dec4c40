/*
 * Runs a set of actions one after another on the calling thread, and an exception from one stops
 * the rest.
 */
using System;
using System.Linq;
using System.Collections.Generic;

#pragma warning disable 0219, 0169, 0618

internal static class ActionRunner {

    public static void Run(params Action[] actions) {
        for (int i = 0; i < actions.Length; i++)
            actions[i]();
    }

    public static void Run(IEnumerable<Action> actions) {
        List<Action> list = new List<Action>(actions);
        Run(list.ToArray());
    }
}
