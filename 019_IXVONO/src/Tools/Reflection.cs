/*
 * Reflection helpers that build a Type[] signature from argument values, get the type of a
 * possibly null object, and create an instance of a named class from an assembly file.
 */
using System;
using System.IO;
using System.Reflection;

namespace IXVONO.Tools
{
    public static class Reflection
    {
        public static Type[] GetSignature(object[] parameters)
        {
            // Null or empty input gives Type.EmptyTypes, the signature of a parameterless member.
            // Otherwise each element's runtime type is used, so elements must not be null.
            if (parameters == null || parameters.Length == 0)
                return Type.EmptyTypes;
            else
            {
                Type[] ret = new Type[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                    ret[i] = parameters[i].GetType();
                return ret;
            }
        }

        public static Type ObjectType(object obj)
        {
            if (obj != null)
                return obj.GetType();
            return null;
        }

        public static object ObjectCaller(string libraryPath, string className)
        {
            // Splits libraryPath at its last backslash: dir\lib.dll gives directory dir and search
            // pattern lib.dll. The file part is a GetFiles pattern, so wildcards work. An instance
            // is created only when exactly one file matches; otherwise the result is null.
            // CreateInstance also returns null for an unknown className.
            string path = libraryPath.Substring(0, libraryPath.LastIndexOf("\\"));
            string file = libraryPath.Substring(libraryPath.LastIndexOf("\\"), libraryPath.Length - libraryPath.LastIndexOf("\\")).Replace("\\", string.Empty);
            string[] files = Directory.GetFiles(path, file);

            if (files.Length == 1)
            {
                Assembly bassembly = Assembly.LoadFrom(files[0]);
                object b = bassembly.CreateInstance(className);

                return b;
            }

            return null;
        }
    }
}
