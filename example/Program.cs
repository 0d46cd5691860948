using System;
using System.Collections.Generic;
using Example;

// The start: dotnet run --project example -- cec|preset|matrix, then one "NAME value" line at a time.
Host host = new Host( args.Length > 0 ? args[0] : "", Console.WriteLine );
string line;
while ( ( line = Console.ReadLine() ) != null )
{
    if ( line.Length == 0 )
        continue;
    try
    {
        host.Apply( line );
    }
    catch ( Exception e ) when ( e is KeyNotFoundException || e is FormatException || e is OverflowException )
    {
        Console.Error.WriteLine( e.Message );
    }
}
