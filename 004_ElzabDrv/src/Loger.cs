/*
 * Writes a composite-format message with its arguments to the console.
 */
using System;


namespace ElzabDrv
{
    public class Loger
    {
        public void Log(string msg, params object[] args)
        {

            Console.WriteLine(msg, args);
                
        }
    }
}
