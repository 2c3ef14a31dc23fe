// The start: does the Unity engine's part for the scripts in src/, and no more. It builds one scene
// holding every script, runs the first frame and prints every label, then reads typed lines: a
// button's name clicks it, "Field value" sets a field of PlayerState, and an empty line runs a frame.
using System;

new Scene().Run(Console.In, Console.Out);
