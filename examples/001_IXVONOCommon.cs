using System;
using IXVONO.Common;

namespace Examples
{
    // Decodes the Aztec payload of a vehicle registration certificate given as the first argument.
    [Example("aztec")]
    internal static class IXVONOCommonExample
    {
        public static int Run(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: Examples.exe aztec <payload>");
                return 1;
            }
            AztecData data = AztecDecoder.DecodeValue(args[0]);
            foreach (var property in typeof(AztecData).GetProperties())
            {
                var value = property.GetValue(data);
                if (property.Name != "XML" && value != null)
                    Console.WriteLine(property.Name + ": " + value);
            }
            return 0;
        }
    }
}
