using System;
using System.Collections.Generic;

namespace WPF.Core
{
    /// <summary>
    /// The program's shared instances (settings, customer, translator, net checker), registered by
    /// the program at start and looked up by the repositories. A lookup by a type that was not
    /// registered itself finds the first registered instance of that type (NetSettings finds the
    /// instance registered as INetSettings).
    /// </summary>
    public static class InstanceFactory
    {
        private static readonly object lockObj = new object();
        private static readonly List<KeyValuePair<Type, object>> instances = new List<KeyValuePair<Type, object>>();

        public static void Register<T>(T instance)
        {
            lock (lockObj)
            {
                instances.RemoveAll(p => p.Key == typeof(T));
                instances.Add(new KeyValuePair<Type, object>(typeof(T), instance));
            }
        }

        public static T GetInstance<T>()
        {
            lock (lockObj)
            {
                foreach (var pair in instances)
                    if (pair.Key == typeof(T))
                        return (T)pair.Value;
                foreach (var pair in instances)
                    if (pair.Value is T)
                        return (T)pair.Value;
            }
            throw new InvalidOperationException(string.Format("No instance of {0} is registered.", typeof(T).FullName));
        }
    }
}
