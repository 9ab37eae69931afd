/*
 * Parses the system ID given on the command line, such as DSYE251JEFU0P0SN00123, and prints the
 * parts of its model name, the serial number, the Wi-Fi password and each connector's category.
 */
using GalteVan.Lib;
using GalteVan.Lib.Convert;
using GalteVan.Lib.Model;
using System;

namespace GalteVanExample
{
    static class Program
    {
        static Int32 Main(String[] args)
        {
            SystemID systemID;
            if (args.Length != 1 || !SystemID.TryParse(args[0], out systemID))
            {
                Console.WriteLine("Not a system ID: " + String.Join(" ", args));
                return 1;
            }

            ModelName model = systemID.ModelName;
            Console.WriteLine("Major type:        " + model.Type.Description + " (" + model.Type_Cat + ")");
            Console.WriteLine("Input config:      " + model.InputConfig.Description);
            Console.WriteLine("Safety regulation: " + model.SafetyReg.Description);
            // The code "251" decodes as 25 x 10^1 = 250, in tenths of a kW.
            Console.WriteLine("Rated power:       " + model.RatedPower / 10 + " kW");
            for (Int32 i = 0; i < model.ConnectorTypes.Length; i++)
                Console.WriteLine("Connector " + (i + 1) + ":       " + model.ConnectorTypes[i].Description + " (" + model.ConnectorTypes[i].ToCategory() + ")");
            Console.WriteLine("Network:           " + model.Network.Description);
            Console.WriteLine("Generation:        " + model.Generation.Description);
            Console.WriteLine("Customization:     " + model.CustomCode);
            Console.WriteLine("Serial number:     " + systemID.SerialNumber);
            Console.WriteLine("Wi-Fi password:    " + systemID.ToWifiPwd());
            return 0;
        }
    }
}
