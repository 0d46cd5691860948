// Stands in for the control system's runtime, which is not on these machines: the library functions
// that the modules call, written from their calls and comments. Positions are 1-based.
using System.Text.RegularExpressions;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        /// <summary>The 1-based position of the first match, or 0 when there is none.</summary>
        public static int Find( string match, CrestronString source ) { return source.Text.IndexOf( match, System.StringComparison.Ordinal ) + 1; }

        /// <summary>The first number in the text, or 0 when it holds no digits.</summary>
        public static int Atoi( CrestronString source )
        {
            Match digits = Regex.Match( source.Text, "[0-9]+" );
            return digits.Success ? int.Parse( digits.Value ) : 0;
        }

        /// <summary>Takes the first count characters off source and returns them.</summary>
        public static string Remove( int count, CrestronString source )
        {
            string head = source.Text.Substring( 0, count );
            source.Text = source.Text.Substring( count );
            return head;
        }

        public static string Lower( CrestronString source ) { return source.Text.ToLowerInvariant(); }
        public static string Left( CrestronString source, int count ) { return source.Text.Substring( 0, count ); }
        public static string Right( CrestronString source, int count ) { return source.Text.Substring( source.Text.Length - count ); }
        public static int Length( CrestronString source ) { return source.Text.Length; }
        public static void ClearBuffer( CrestronString source ) { source.Text = ""; }
        public static string ItoA( int value ) { return value.ToString(); }
        public static int Not( int value ) { return value == 0 ? 1 : 0; }
        public static bool TestForTrue( int value ) { return value != 0; }
        public static int BoolToInt( bool value ) { return value ? 1 : 0; }

        /// <summary>Waits the given hundredths of a second.</summary>
        public static void Delay( int hundredths ) { Thread.Sleep( hundredths * 10 ); }

        /// <summary>The 1-based element of the array whose input fired.</summary>
        public static int GetLastModifiedArrayIndex( SignalEventArgs args ) { return (int)( args.Signal.Index - args.Signal.ArrayStart + 1 ); }
    }
}
