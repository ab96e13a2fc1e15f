// Example host: does the part of the processor's SIMPL program. It loads a program file, starts the
// modules, drives their inputs from stdin and prints every output change.
using System;
using System.IO;
using Crestron.SimplSharp;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Host PROGRAM_FILE");
                return 2;
            }

            var host = new ModuleHost();
            host.Output += line => CrestronConsole.PrintLine("{0}", line);
            foreach (var line in File.ReadAllLines(args[0]))
            {
                host.Add(line);
            }
            host.Start();

            string command;
            while ((command = Console.ReadLine()) != null)
            {
                try
                {
                    host.Drive(command);
                }
                catch (Exception e)
                {
                    CrestronConsole.PrintLine("error: {0}", e.Message);
                }
            }
            return 0;
        }
    }
}
