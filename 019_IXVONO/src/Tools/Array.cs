/*
 * Returns a new array of the same element type and length newSize, copying the first min(old, new)
 * elements. Shrinking 5 to 3 keeps elements 0 to 2; growing leaves new slots at their default
 * value.
 */
using System;

namespace IXVONO.Tools
{
    public static class Array
    {
        public static System.Array ResizeArray(System.Array oldArray, int newSize)
        {
            int oldSize = oldArray.Length;
            Type elementType = oldArray.GetType().GetElementType();
            System.Array newArray = System.Array.CreateInstance(elementType, newSize);
            int preserveLength = System.Math.Min(oldSize, newSize);
            if (preserveLength > 0)
                System.Array.Copy(oldArray, newArray, preserveLength);
            return newArray;
        }
    }
}
