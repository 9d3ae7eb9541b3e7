// The start: builds a scene of the scripts named on the command line, then runs one user action a
// line from standard input, each followed by a frame.
using System;

var scene = new Scene(args);
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line.Trim() == "")
    {
        continue;
    }
    try
    {
        scene.Do(line);
    }
    catch (Exception e)
    {
        Console.WriteLine(e.Message);
    }
}
