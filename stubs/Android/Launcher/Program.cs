// Stand-in for the phone's launcher: starts the app's activity marked MainLauncher = true on the
// Android host stand-in and prints each screen as it settles. Standard input: a number taps that
// row of the top screen's list, "ok" presses the open dialog's button, "back" closes the top
// screen; end of input quits.
using System;
using System.Reflection;
using Android.App;

Console.Write(Application.Launch(Assembly.Load("zenvanor")));
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.Write(Application.Input(line.Trim()));
}
