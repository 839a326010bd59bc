/*
 * A mutable holder that pairs a string key with any object value.
 */
using System;

namespace com.zalvono.ui
{
    public class KeyObject
    {

        public String Key { get; set; }
        public Object Object { get; set; }

        public KeyObject() { }

    }
}
