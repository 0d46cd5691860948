// Stands in for the control system's runtime, which is not on these machines: the module base class,
// its signals and strings, written from the modules' own calls. The host's side is Set on each input,
// Value on a parameter and the Given event on each output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    /// <summary>
    /// The base of every module: the signal lists that it registers its signals in, keyed by each
    /// signal's index, and the calls that its event handlers make.
    /// </summary>
    public abstract class SplusObject
    {
        protected readonly Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected readonly Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected readonly Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected readonly Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected readonly Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected readonly Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected readonly Dictionary<uint, UShortParameter> m_ParameterList = new Dictionary<uint, UShortParameter>();

        protected SplusStructureBase NVRAM { get; set; }

        protected SplusObject( string instanceName, string referenceId, CrestronStringEncoding encoding ) {}

        public abstract void LogosSplusInitialize();
        public abstract void LogosSimplSharpInitialize();

        protected SplusExecutionContext SplusThreadStartCode( SignalEventArgs args ) { return new SplusExecutionContext(); }

        /// <summary>Writes the exception to the console, so that one failed event does not stop later ones.</summary>
        protected void ObjectCatchHandler( Exception e ) { Console.WriteLine( e ); }

        protected void ObjectFinallyHandler( SignalEventArgs args ) {}

        protected void Print( string format, params object[] args ) { Console.Write( format, args ); }

        protected void MakeString( StringOutput output, string format, params object[] args )
        {
            output.UpdateValue( string.Format( format, args ) );
        }
    }

    /// <summary>
    /// Text cut to its capacity. A string literal makes one as long as itself.
    /// </summary>
#pragma warning disable CS0660, CS0661 // compared only against strings
    public class CrestronString
    {
        internal string Text = "";
        readonly int capacity;

        public CrestronString( CrestronStringEncoding encoding, int capacity, SplusObject owner ) { this.capacity = capacity; }

        public void UpdateValue( string text ) { Text = text.Length > capacity ? text.Substring( 0, capacity ) : text; }

        public static implicit operator CrestronString( string text )
        {
            CrestronString s = new CrestronString( CrestronStringEncoding.eEncodingASCII, text.Length, null );
            s.Text = text;
            return s;
        }

        public static bool operator ==( CrestronString s, string text ) { return s.Text == text; }
        public static bool operator !=( CrestronString s, string text ) { return s.Text != text; }

        public override string ToString() { return Text; }
    }
#pragma warning restore CS0660, CS0661

    public class SplusExecutionContext
    {
        public int SourceCodeLine;
    }

    public class InputChangeHandlerWrapper
    {
        internal readonly Func<object, object> Handler;

        /// <summary>The modules pass true for their serial input alone; this stand-in runs every handler alike.</summary>
        public InputChangeHandlerWrapper( Func<object, object> handler, bool serial ) { Handler = handler; }
    }

    /// <summary>Names the input whose change runs a handler.</summary>
    public class SignalEventArgs : EventArgs
    {
        public readonly InputSignal Signal;

        public SignalEventArgs( InputSignal signal ) { Signal = signal; }
    }

    /// <summary>
    /// An input and its index. An element of an input array also knows the first index of its array;
    /// a single input counts as the first element of its own.
    /// </summary>
    public abstract class InputSignal
    {
        public readonly uint Index;
        public readonly uint ArrayStart;

        protected InputSignal( uint index, uint arrayStart ) { Index = index; ArrayStart = arrayStart; }

        /// <summary>Runs the handlers in the order they were added, on the caller's thread.</summary>
        protected void Fire( List<InputChangeHandlerWrapper> handlers )
        {
            foreach ( InputChangeHandlerWrapper wrapper in handlers )
                wrapper.Handler( new SignalEventArgs( this ) );
        }
    }

    public class DigitalInput : InputSignal
    {
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        bool high;

        public DigitalInput( uint index, SplusObject owner ) : this( index, index, owner ) {}
        public DigitalInput( uint index, uint arrayStart, SplusObject owner ) : base( index, arrayStart ) {}

        /// <summary>The host's side: any nonzero value is high, and a change from low to high is a push.</summary>
        public void Set( ushort value )
        {
            bool pushed = !high && value != 0;
            high = value != 0;
            if ( pushed )
                Fire( OnDigitalPush );
        }
    }

    public class AnalogInput : InputSignal
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public ushort UshortValue { get; private set; }

        public AnalogInput( uint index, SplusObject owner ) : this( index, index, owner ) {}
        public AnalogInput( uint index, uint arrayStart, SplusObject owner ) : base( index, arrayStart ) {}

        /// <summary>The host's side: every value set runs the change handlers, the same value again too.</summary>
        public void Set( ushort value )
        {
            UshortValue = value;
            Fire( OnAnalogChange );
        }
    }

    /// <summary>
    /// A serial input: arriving text replaces the old, cut to the capacity. The modules read and take
    /// text off it as a CrestronString.
    /// </summary>
    public class StringInput : InputSignal
    {
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();
        protected readonly CrestronString Received;

        public StringInput( uint index, int capacity, SplusObject owner ) : base( index, index )
        {
            Received = new CrestronString( CrestronStringEncoding.eEncodingASCII, capacity, owner );
        }

        /// <summary>The host's side: each arrival runs the change handlers.</summary>
        public void Set( string text )
        {
            Received.UpdateValue( Arrive( text ) );
            Fire( OnSerialChange );
        }

        protected virtual string Arrive( string text ) { return text; }

        public static implicit operator CrestronString( StringInput input ) { return input.Received; }
    }

    /// <summary>A serial input that appends arriving text to what the module has left in it.</summary>
    public class BufferInput : StringInput
    {
        public BufferInput( uint index, int capacity, SplusObject owner ) : base( index, capacity, owner ) {}

        protected override string Arrive( string text ) { return Received.Text + text; }
    }

    /// <summary>An output. The host's side: Given is raised with every value the module gives it.</summary>
    public abstract class OutputSignal
    {
        public event Action<object> Given;

        protected void Give( object value ) { Given?.Invoke( value ); }
    }

    public class DigitalOutput : OutputSignal
    {
        ushort value;

        public DigitalOutput( uint index, SplusObject owner ) {}

        /// <summary>0 or 1; any nonzero value sets 1.</summary>
        public ushort Value
        {
            get { return value; }
            set { this.value = (ushort)( value != 0 ? 1 : 0 ); Give( this.value ); }
        }
    }

    public class AnalogOutput : OutputSignal
    {
        ushort value;

        public AnalogOutput( uint index, SplusObject owner ) {}

        public ushort Value
        {
            get { return value; }
            set { this.value = value; Give( value ); }
        }
    }

    public class StringOutput : OutputSignal
    {
        public StringOutput( uint index, SplusObject owner ) {}

        public void UpdateValue( string text ) { Give( text ); }
    }

    /// <summary>A module parameter; the host sets its Value.</summary>
    public class UShortParameter
    {
        public ushort Value { get; set; }

        public UShortParameter( uint index, SplusObject owner ) {}
    }

    /// <summary>An array of signals with elements 1..N.</summary>
    public class InOutArray<T> : IEnumerable<T>
    {
        readonly T[] elements;

        public InOutArray( int count, SplusObject owner ) { elements = new T[count]; }

        public T this[long element]
        {
            get { return elements[element - 1]; }
            set { elements[element - 1] = value; }
        }

        public IEnumerator<T> GetEnumerator() { return ( (IEnumerable<T>)elements ).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    [AttributeUsage( AttributeTargets.Class )]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute( int id, bool first, bool second ) {}
    }

    /// <summary>A structure kept in nonvolatile memory; its fields need no registering here.</summary>
    public class SplusStructureBase
    {
        public SplusStructureBase( SplusObject owner ) {}

        public void PopulateCustomAttributeList( bool all ) {}
    }

    public class SocketInfo
    {
        public SocketInfo( int id, SplusObject owner ) {}

        public string ResolveHostName( string hostName ) { return Dns.GetHostAddresses( hostName )[0].ToString(); }
    }

    public static class InitialParametersClass
    {
        public static Func<string, string> ResolveHostName;
    }
}
