// The host's start: reads one command a line from standard input; see the README.
using System;

var host = new RaceHost.Host();
string line;
while ((line = Console.ReadLine()) != null) Console.Write(host.Execute(line));
