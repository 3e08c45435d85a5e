/*
 * Builds a Unity container from configuration, resolves a MyClassCollection and prints how many
 * items it holds.
 */
using Microsoft.Practices.Unity.Configuration;
using System;
using Unity;

namespace UnityBug
{
    class Program
    {
        static void Main (string[] args)
        {
            IUnityContainer myContainer = new UnityContainer ();
            // Reads type registrations from the application's configuration file.
            myContainer.LoadConfiguration ();
            MyClassCollection myMyClassCollection = myContainer.Resolve<MyClassCollection> ();
            Console.WriteLine (myMyClassCollection.MyItems.Count);
        }
    }
}
