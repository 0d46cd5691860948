using System.Collections.Generic;
using System.Linq;
using Example;

namespace Tests
{
    static class Drive
    {
        /// <summary>Gives the lines to the module as the start does, and returns what its outputs were given.</summary>
        public static List<string> Module( string module, params string[] lines )
        {
            List<string> printed = new List<string>();
            Host host = new Host( module, printed.Add );
            foreach ( string line in lines )
                host.Apply( line );
            return printed;
        }

        /// <summary>The lines that elements 1..8 of an output array print for one value each.</summary>
        public static IEnumerable<string> All( string output, int value )
        {
            return Enumerable.Range( 1, 8 ).Select( i => $"{output}[{i}] {value}" );
        }
    }
}
