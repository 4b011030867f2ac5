/*
 * Turns a semicolon-separated geolocation string into numeric fields and keeps the raw string in
 * Value, alongside a yes/no Answer.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.PromptServices
{
    [DataContract]
    public class PromptGeolocationEventArgs : EventArgs
    {
        public PromptGeolocationEventArgs(string value, bool answer)
        {
            Value = value;
            // Fields map by position to latitude, longitude, altitude, accuracy, altitude
            // accuracy, heading and speed. For "55.75;37.62;;10", Latitude is 55.75, Longitude is
            // 37.62, Altitude is 0 because its field is blank, Accuracy is 10, and the three
            // missing fields keep their default of 0.
            var values = value.Split(new char[] { ';' });
            for (var i = 0; i < values.Length; i++)
            {
                // Invariant culture makes '.' the decimal separator whatever the machine's locale;
                // a non-blank field that is not a number makes double.Parse throw FormatException.
                var current = string.IsNullOrWhiteSpace(values[i]) ? 0 : double.Parse(values[i], NumberStyles.Float, CultureInfo.InvariantCulture);
                switch (i)
                {
                    case 0:
                        Latitude = current;
                        continue;
                    case 1:
                        Longitude = current;
                        continue;
                    case 2:
                        Altitude = current;
                        continue;
                    case 3:
                        Accuracy = current;
                        continue;
                    case 4:
                        AltitudeAccuracy = current;
                        continue;
                    case 5:
                        Heading = current;
                        continue;
                    case 6:
                        Speed = current;
                        continue;
                    // Fields after the seventh are ignored.
                    default:
                        continue;
                }
            }
            Answer = answer;
        }

        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        [DataMember]
        public double Altitude { get; set; }

        [DataMember]
        public double Accuracy { get; set; }

        [DataMember]
        public double AltitudeAccuracy { get; set; }

        [DataMember]
        public double Heading { get; set; }

        [DataMember]
        public double Speed { get; set; }

        [DataMember]
        public bool Answer { get; set; }

        /// <summary>
        /// The private setter keeps the parsed string fixed, while the numeric properties can still
        /// be changed on their own.
        /// </summary>
        [DataMember]
        public string Value { get; private set; }
    }
}
