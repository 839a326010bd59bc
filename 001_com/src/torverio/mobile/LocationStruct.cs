/*
 * A location fix held as a value type: UTC time, latitude, longitude, an integer radius and
 * altitude.
 */
using System;
using Newtonsoft.Json;

namespace com.torverio.mobile
{
    public struct LocationStruct
    {
        public DateTime DateUTC;
        public double Lat;
        public double Lng;
        public int Radius;
        public double Altitude;
    }
}
