/*
 * Names the kinds of file dialog. Json.NET's StringEnumConverter and data-contract serialization
 * both write each member as its EnumMember string, such as "select_single", not as a number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;

namespace CyneRex.EventArguments.Browser
{
    [Serializable]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum FileDialogType
    {
        [EnumMember(Value = "save")]
        Save,
        [EnumMember(Value = "select_single")]
        SelectSingle,
        [EnumMember(Value = "select_multiple")]
        SelectMultiple,
        [EnumMember(Value = "select_folder")]
        SelectFolder
    }
}
