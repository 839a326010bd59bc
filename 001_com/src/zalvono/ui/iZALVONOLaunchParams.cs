/*
 * Declares named read and write pairs for strings, ints and dates; only ReadDateTime returns a
 * nullable value.
 */
using System;

namespace com.zalvono.ui
{
    public interface iZALVONOLaunchParams
    {
        string ReadString(string Name);
        void WriteString(string Name, string Value);

        int ReadInt(string Name);
        void WriteInt(string Name, int value);

        DateTime? ReadDateTime(string Name);
        void WriteDateTime(string Name, DateTime value);
    }
}
