// The installer's part: runs the check with oltre.ini in the current folder and prints the code.
using System;

class Program
{
    static int Main()
    {
        int code = new CheckBancaDatiForOltre79.CheckBancaDatiForOltre79().Check();
        Console.WriteLine("Check: " + code);
        return code;
    }
}
