using System;
using System.Reflection;
using UnityEngine.UI;

/// <summary>
/// Does the engine's part for src/users.cs: creates the component, gives it six Text fields as the
/// Inspector would, calls Start once and then one frame. Each line of standard input is then a
/// button press ("next", "previous" or "random"; anything else presses nothing) followed by a frame.
/// A frame is Update, then the six fields printed one per line.
/// </summary>
public static class Program
{
    public static void Main()
    {
        var component = new users();
        Text[] fields = { new Text(), new Text(), new Text(), new Text(), new Text(), new Text() };
        component.firstNameT = fields[0];
        component.lastNameT = fields[1];
        component.slackNameT = fields[2];
        component.nickNameT = fields[3];
        component.hobbiesT = fields[4];
        component.emailT = fields[5];

        Call(component, "Start");
        Frame(component, fields);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            switch (line.Trim())
            {
                case "next": component.goForward(); break;
                case "previous": component.goBackwards(); break;
                case "random": component.goRandom(); break;
            }
            Frame(component, fields);
        }
    }

    static void Frame(users component, Text[] fields)
    {
        Call(component, "Update");
        foreach (Text field in fields)
            Console.WriteLine(field.text);
    }

    // Start and Update are private; the engine calls them by name.
    static void Call(users component, string name) =>
        typeof(users).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
}
