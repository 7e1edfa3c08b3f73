// Stand-in for the program's table of hidden strings. By the owner's rule they stay hidden:
// this decodes nothing, holds no text of the program, and fails for every number.
using System;

namespace App.Login
{
    static class StringTable
    {
        public static string jw(int id)
        {
            throw new NotSupportedException("The hidden string " + id + " is not decoded here.");
        }
    }
}
