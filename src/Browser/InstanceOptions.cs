/*
 * Lists page features that can be toggled; with no explicit values, the members are numbered 0 to
 * 9 in declaration order.
 */
using System;

namespace CyneRex.EventArguments.Browser
{
    [Serializable]
    public enum InstanceOptions
    {
        Frames,
        Images,
        Scripts,
        Popups,
        Plugins,
        ForcePluginsWmode,
        CSS,
        Adverts,
        Media,
        ForceTouch
    }
}
