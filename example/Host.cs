using System;
using System.Collections.Generic;
using System.Reflection;
using Crestron.Logos.SplusObjects;
using UserModule_HDMI_MATRIX8X8_SWITCH_DORRAREL;
using UserModule_MATRIXCECCONTROL;
using UserModule_MATRIXPRESETCONTROL;

namespace Example
{
    /// <summary>
    /// Does the control system's part for one module: creates and initializes it, joins its signals
    /// by the names the module gives them, sets its inputs and parameters from lines such as
    /// "CEC_IN_ON 3" or "VIDEOSWITCH_OUTPUT_SELECT[3] 5", and hands each value that the module gives
    /// an output to print as "NAME value" or "NAME[i] value".
    /// </summary>
    public class Host
    {
        readonly Dictionary<string, object> inputs = new Dictionary<string, object>();
        readonly Action<string> print;

        public Host( string module, Action<string> print )
        {
            this.print = print;
            SplusObject splus = module switch
            {
                "cec" => new UserModuleClass_MATRIXCECCONTROL( "CEC", "1", CrestronStringEncoding.eEncodingASCII ),
                "preset" => new UserModuleClass_MATRIXPRESETCONTROL( "PRESET", "1", CrestronStringEncoding.eEncodingASCII ),
                "matrix" => new UserModuleClass_HDMI_MATRIX8X8_SWITCH_DORRAREL( "MATRIX", "1", CrestronStringEncoding.eEncodingASCII ),
                _ => throw new ArgumentException( "the module is cec, preset or matrix" ),
            };
            splus.LogosSplusInitialize();
            splus.LogosSimplSharpInitialize();
            foreach ( FieldInfo field in splus.GetType().GetFields( BindingFlags.Instance | BindingFlags.NonPublic ) )
            {
                object value = field.GetValue( splus );
                if ( value is IEnumerable<object> elements )
                {
                    int i = 1;
                    foreach ( object element in elements )
                        Join( field.Name + "[" + i++ + "]", element );
                }
                else
                    Join( field.Name, value );
            }
        }

        void Join( string name, object signal )
        {
            if ( signal is OutputSignal output )
                output.Given += value => print( name + " " + ( value is string text ? text.Replace( "\r", "\\r" ).Replace( "\n", "\\n" ) : value ) );
            else if ( signal is InputSignal || signal is UShortParameter )
                inputs[name] = signal;
        }

        /// <summary>
        /// Sets the input or parameter that the line names: a number for a digital or analog input or a
        /// parameter, and for a serial input the rest of the line, in which \r and \n stand for CR and LF.
        /// </summary>
        public void Apply( string line )
        {
            string[] parts = line.Split( ' ', 2 );
            string value = parts.Length > 1 ? parts[1] : "";
            if ( !inputs.TryGetValue( parts[0], out object input ) )
                throw new KeyNotFoundException( "no input or parameter named " + parts[0] );
            switch ( input )
            {
                case DigitalInput digital: digital.Set( ushort.Parse( value ) ); break;
                case AnalogInput analog: analog.Set( ushort.Parse( value ) ); break;
                case StringInput serial: serial.Set( value.Replace( "\\r", "\r" ).Replace( "\\n", "\n" ) ); break;
                case UShortParameter parameter: parameter.Value = ushort.Parse( value ); break;
            }
        }
    }
}
