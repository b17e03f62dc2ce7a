/*
 * Attribute holding a route name string, settable only inside the class.
 */
using System;

namespace seltaVex
{
    public class RouteNameAttribute : Attribute
    {
        public string RouteName { get; private set; }

        public RouteNameAttribute(string routeName)
        {
            RouteName = routeName;
        }
    }
}
