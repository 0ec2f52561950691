using System;
using System.Collections.Generic;
using System.Reflection;

namespace TalsaFen.Plugin
{
    /// <summary>
    /// Classe utilizzata internamente dal PluginLoader che offre l'implementazione di un Plugin. 
    /// </summary>
    
    #region  ============ CLASS ============

    class PluginInfo
    {
        private Type mPluginType;               //la definizione di tipo in C# del plugin

        /// <summary>
        /// La proprietà PluginType ritorna il tipo come definito in C# dell'ogetto plugin
        /// </summary>
        internal Type PluginType
        {
            get { return mPluginType; }
        }

        /// <summary>
        /// Ritorna true se il plugin implementa l'interfaccia passatagli come parametro.
        /// </summary>
        /// <param name="interfaceName">nome dell'interfaccia da cercare</param>
        /// <returns>true se l'interfaccia è implementata</returns>
        public bool ImplementInterface(string interfaceName)
        {
            // The match is an exact, case-sensitive comparison against names declared through
            // PluginInterfaceAttribute, not a check of the interfaces the type really implements.
            return this.mInterfaceList.Contains(interfaceName);
        }

        List<string> mInterfaceList = new List<string>();


        /// <summary>
        /// Costruttore della classe PluginInfo che va a popolare le varie proprietà della classe stessa con
        /// i dati del plugin desiderato.
        /// </summary>
        /// <param name="pluginType">definizione di tipo del plugin in C#</param>
        public PluginInfo(Type pluginType)
        {
            mPluginType = pluginType;
            ExtractPluginInformation(pluginType);
        }

        /// <summary>
        /// Richiamato dal costruttore della classe scannerizza il plugin alla ricerca degli attributi che ne
        /// caratterizzano le proprietà.
        /// Valorizza le proprietà descritte nel costruttore della classe
        /// </summary>
        /// <param name="pluginType">definizione di tipo del plugin in C#</param>
        private void ExtractPluginInformation(Type pluginType)
        {// rileva interfacce implementate
            // With inherit set to false, only attributes placed directly on this type count; names
            // declared on a base class are not picked up.
            foreach (PluginInterfaceAttribute InterfaceAttribute in pluginType.GetCustomAttributes(typeof(PluginInterfaceAttribute), false))
            {
                // If the same name is declared twice it is stored twice, which does not affect
                // ImplementInterface.
                mInterfaceList.Add(InterfaceAttribute.InterfaceName);
            }
        }
    }
    #endregion // ============ CLASS ============
}
