// Stand-in for Unity.Configuration, which no registry here serves.
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Unity;
using Unity.Injection;

namespace Microsoft.Practices.Unity.Configuration
{
    public static class ConfigurationExtensions
    {
        public static IUnityContainer LoadConfiguration (this IUnityContainer pContainer)
        {
            XDocument myConfig = XDocument.Load (Assembly.GetEntryAssembly ().Location + ".config");
            foreach (XElement myRegister in myConfig.Root.Elements ("unity").Elements ("container").Elements ("register"))
            {
                // Unlike Unity's loader, this stub ignores aliases, lifetimes and method
                // parameters, and resolves types only through Type.GetType.
                pContainer.RegisterType (Type.GetType ((string) myRegister.Attribute ("type"), true),
                    Type.GetType ((string) (myRegister.Attribute ("mapTo") ?? myRegister.Attribute ("type")), true),
                    myRegister.Elements ("method").Select (pMethod => new InjectionMethod ((string) pMethod.Attribute ("name"))).ToArray ());
            }
            return pContainer;
        }
    }
}
