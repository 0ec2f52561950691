using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.IO;

namespace TalsaFen.Solar.FTVElements
{
    /// <summary>
    /// Elemento base per la realizzazione di un impianto elettrico fotovoltaico
    /// </summary>
    [Serializable]
    public class PVElement 
    {
        /// <summary>
        /// Elemento di connessione
        /// </summary>
        protected PVElement lLinkTo = null;

        /// <summary>
        /// Elemento posto a monte
        /// (in questo caso è un cavo, ma in certi casi potrebbe 
        /// non esserci: -> PVElementType.PanelAC and PVElementType.Net)
        /// </summary>
        protected PVCableDC lCable = null;

        /// <summary>
        /// Tipo di elemento
        /// </summary>
        private PVElementType m_Type = PVElementType.Null;

        /// <summary>
        /// Proprietario
        /// </summary>
        private PVSystem m_System;

        /// <summary>
        /// Nome
        /// </summary>
        protected String lName;

        /// <summary>
        /// Codice
        /// </summary>
        protected int lCode;
        
        /// <summary>
        /// Tag
        /// </summary>
        private Object lTag = null;

        /// <summary>
        /// Id univoco
        /// </summary>
        private UInt64 lId;

        /// <summary>
        /// Lista degli elementi elettrici collegati
        /// </summary>
        protected ArrayList listLinkedElements = new ArrayList();

        /// <summary>
        /// Etichetta del prodotto di base
        /// </summary>
        protected ProductLabel lLabel = new ProductLabel();

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="type">Tipo di elemento</param>
        /// <param name="sys">Sistema fotovoltaico</param>
        public PVElement(PVElementType type, PVSystem sys)
        {
            m_Type = type;
            m_System = sys;
            // Only strings, DC panels and the net get a default producer; every other type keeps
            // the ProductLabel default.
            if (type == PVElementType.String)
            {
                Label.Producer = "SolarWork string";
            }
            else if (type == PVElementType.PanelDC)
            {
                Label.Producer = "SolarWork panel";
            }
            else if (type == PVElementType.Net)
            {
                Label.Producer = "Connected Electric Net";
            }
            // Without a system the Id stays 0, so all elements created this way share that Id.
            if (sys != null)
            {
                lId = sys.GetNewId();
            }
        }

        /// <summary>
        /// Tipologia di elemento
        /// </summary>
        public PVElementType Type
        {
            get
            {
                return m_Type;
            }
        }

        /// <summary>
        /// I.d. elemento
        /// </summary>
        public UInt64 Id
        {
            get
            {
                return lId;
            }
        }

        /// <summary>
        /// Proprietario
        /// </summary>
        public PVSystem System
        {
            get
            {
                return m_System;
            }
            set
            {
                m_System = value;
            }
        }

        /// <summary>
        /// The property is looked up on the class that matches Type, not on GetType(). It returns
        /// null for an unknown field and for element types with no case here.
        /// </summary>
        public virtual PropertyInfo  PropertyInfoElement(String field)
        {
            PropertyInfo pi = null;

            switch (Type)
            {
                case PVElementType.Cable:
                    pi = typeof(PVCable).GetProperty(field);
                    break;
                case PVElementType.Inverter:
                    pi = typeof(PVInverter).GetProperty(field);
                    break;
                case PVElementType.Module:
                    pi = typeof(PVModule).GetProperty(field);
                    break;
                case PVElementType.Net:
                    pi = typeof(PVNet).GetProperty(field);
                    break;
                case PVElementType.PanelDC:
                    pi = typeof(PVPanelDC).GetProperty(field);
                    break;
                case PVElementType.PanelAC:
                    pi = typeof(PVPanelAC).GetProperty(field);
                    break;
                case PVElementType.String:
                    pi = typeof(PVString).GetProperty(field);
                    break;
            }
            return pi;
        }

        /// <summary>
        /// Etichetta del prodotto
        /// </summary>
        public ProductLabel Label
        {
            get
            {
                return lLabel;
            }
            set
            {
                lLabel = value;
            }
        }

        /// <summary>
        /// Codice dell'elemento
        /// </summary>
        public int Code
        {
            get
            {
                return lCode;
            }
            set
            {
                lCode = value;
            }
        }

        /// <summary>
        /// Codice dell'elemento nel formato stringa
        /// </summary>
        public virtual String SCode
        {
            get
            {
                return lCode.ToString();
            }
        }

        /// <summary>
        /// Se vero il prodotto è protetto da terra
        /// </summary>
        protected bool PEProtection
        {
            get
            {
                // An element with no feeding cable counts as not protected.
                if (Cable == null) 
                {
                    return false; 
                }
                else
                {
                    return Cable.NPEConductors > 0;
                }
            }
        }

        /// <summary>
        /// Descrizione dell'elemento
        /// </summary>
        public String Description
        {
            get
            {
                String s = "";
                // Types not listed here give an empty description.
                switch (Type)
                {
                    case PVElementType.Inverter:
                        s = "Inverter";
                        break;
                    case PVElementType.PanelDC:
                        s = "Quadro Elettrico DC";
                        break;
                    case PVElementType.PanelAC:
                        s = "Quadro Elettrico AC";
                        break;
                    case PVElementType.String:
                        s = "Stringa";
                        break;
                    case PVElementType.Module:
                        s = "Modulo";
                        break;
                    case PVElementType.Cable:
                        s = "Cavo Elettrico";
                        break;
                    case PVElementType.Net:
                        s = "Rete Elettrica";
                        break;
                }
                return s;
            }
        }

        /// <summary>
        /// Nome dell'elemento
        /// </summary>
        public virtual String Name
        {
            get
            {
                return lName;
            }
            set
            {
                lName = value;
            }
        }

        /// <summary>
        /// Cavo che alimenta l'elemento elettrico corrente 
        /// (se esiste)
        /// </summary>
        public PVCable Cable
        {
            get
            {
                return lCable;
            }
        }

        /// <summary>
        /// Numero di stringhe collegate
        /// </summary>
        public int NLinkedStrings
        {
            get
            {
                int n = 0;
                for (int i = 0; i < listLinkedElements.Count; i++)
                {
                    if (((PVElement)listLinkedElements[i]).Type == PVElementType.String)
                    {
                        n++;
                    }
                }
                return n;
            }
        }

        /// <summary>
        /// Numero di quadri DC collegati
        /// </summary>
        public int NLinkedPanels
        {
            get
            {
                int n = 0;
                for (int i = 0; i < listLinkedElements.Count; i++)
                {
                    if (((PVElement)listLinkedElements[i]).Type == PVElementType.PanelDC)
                    {
                        n++;
                    }
                }
                return n;
            }
        }

        /// <summary>
        /// Numero di elementi elettrici
        /// </summary>
        public int NLinkedElements
        {
            get
            {
                return listLinkedElements.Count;
            }
        }

        /// <summary>
        /// Aggiunge un elemento alla lista degli elementi collegati (uno a valle)
        /// </summary>
        /// <param name="element">Elemento elettricoa valle</param>
        public virtual void AddLinkedFrom(PVElement element)
        {
            // Adding the same element a second time is ignored. Setting LinkTo below calls back
            // into this method, and the recursion stops because the element is already in the
            // list. Assigning LinkTo also detaches the element from any previous upstream element.
            if (listLinkedElements.IndexOf(element) == -1)
            {
                listLinkedElements.Add(element);
                if (element.LinkTo != this)
                {
                    element.LinkTo = this;
                }
            }
        }

        /// <summary>
        /// Scollega gli elementi dalla corrente (quelli a valle)
        /// </summary>
        /// <param name="element">Elemento da scollegare</param>
        public virtual bool RemoveLinkedFrom(PVElement element)
        {
            bool ret = false;
            if (listLinkedElements.IndexOf(element) != -1)
            {
                // The element is removed before its LinkTo is cleared. The setter then calls
                // RemoveLinkedFrom again, which finds nothing and returns false, and that ends the
                // recursion.
                listLinkedElements.Remove(element);
                element.LinkTo = null;
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Scollega tutti gli elementi collegati a valle di questo
        /// </summary>
        /// <returns>True se tutto è andato a buon fine</returns>
        public bool DetachLinked()
        {
            bool ret = true;
            // Each removal shifts the list, so the first item is taken each time until the list is
            // empty.
            while (NLinkedElements > 0)
            {
                ret = (RemoveLinkedFrom((PVElement)listLinkedElements[0]) == false) ? false : ret;        
            }
            return ret;
        }

        /// <summary>
        /// Ritorna la lista degli elementi collegati a valle
        /// </summary>
        public ArrayList LinkedElements
        {
            // This returns the live list. Adding or removing items through it skips the LinkTo
            // update, which breaks the rule that an element is in this list exactly when its
            // LinkTo is this element.
            get
            {
                return listLinkedElements;
            }
        }

        /// <summary>
        /// Collegamento a monte (elemento collegto a monte)
        /// </summary>
        public virtual PVElement LinkTo
        {
            get
            {
                return lLinkTo;
            }
            set
            {
                // The setter, AddLinkedFrom and RemoveLinkedFrom together keep one invariant: A is
                // in B's linked list exactly when A.LinkTo is B.
                if (value != null)
                {
                    if (lLinkTo != value)
                    {
                        // Detaching from the old upstream element first stops this element from
                        // sitting in two lists. The field is set before AddLinkedFrom so that its
                        // check sees LinkTo already equal and does not re-enter.
                        LinkTo = null;
                        lLinkTo = value;
                        lLinkTo.AddLinkedFrom(this);
                    }
                }
                else
                {
                    if (lLinkTo != null)
                    {
                        lLinkTo.RemoveLinkedFrom(this);
                        lLinkTo = null;
                    }
                }
            }
        }

        /// <summary>
        /// Ricerca dell'elemento collegato con un determinato nome
        /// </summary>
        /// <param name="name">Nominativo dell'elemento</param>
        /// <returns>Elemento collegato, null se non trovato</returns>
        public virtual PVElement GetLinkedElement(String name)
        {
            PVElement element = null;
            for (int i = 0; i < listLinkedElements.Count; i++)
            {
                // Names are compared exactly, and when several linked elements share a name the
                // first one wins.
                if (((PVElement)listLinkedElements[i]).Name == name)
                {
                    element = (PVElement)listLinkedElements[i];
                    break;
                }
            }
            return element;
        }

        /// <summary>
        /// Lista dei nominativi degli elementi elettrici collegati
        /// </summary>
        /// <returns>Lista dei nominativi</returns>
        public virtual ArrayList GetLinkedNames()
        {
            ArrayList names = new ArrayList();
            foreach (PVElement item in listLinkedElements)
            {
                names.Add(item.Name);
            }
            return names;
        }

        /// <summary>
        /// Indice dell'elemento collegato
        /// </summary>
        /// <param name="name">Nominativo dell'elemento</param>
        /// <returns>Indice dell'elemento collegato, -1 se non trovato</returns>
        public virtual int GetLinkedIndex(String name)
        {
            int index = -1;
            for (int i = 0; i < listLinkedElements.Count; i++)
            {
                if (((PVElement)listLinkedElements[i]).Name == name)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Ritorna l'elemento a valle con un determinato indice
        /// </summary>
        /// <param name="index">Indice dell'elemento</param>
        /// <returns>Elemento collegato, null se l'indice non è valido</returns>
        public virtual PVElement GetLinkedElement(int index)
        {
            PVElement element = null;
            if (index >= 0 && index < listLinkedElements.Count)
            {
                element = (PVElement)listLinkedElements[index];
            }
            return element;
        }

        /// <summary>
        /// Elemento normale-Device
        /// Quindi: 
        /// pannello DC o stringa
        /// </summary>
        /// <returns>True se pannello DC o stringa</returns>
        public bool IsElementDevice()
        {
           return (Type == PVElementType.PanelDC || Type == PVElementType.String);
        }

        /// <summary>
        /// Clona l'elemento
        /// </summary>
        public virtual PVElement Clone()
        {
            PVElement clone = null;
            PVElement lastSrc = null;
            PVElement lastCbl = null;
            PVSystem lastSys = m_System;
            PVSystem lastCblSys = null;
            ArrayList list = new ArrayList();

            // Serialization follows every referenced field, so the links are cut first to keep
            // upstream and downstream elements out of the copy.
            Stream myStream = new MemoryStream();
            try
            {
                foreach (PVElement it in listLinkedElements)
                {
                    list.Add(it);
                }
                listLinkedElements.Clear();
                // The field is cleared directly and not through LinkTo, so the upstream element's
                // list still holds this element and does not need rebuilding.
                lastSrc = lLinkTo;
                lLinkTo = null;
                if (Cable != null)
                {
                    lastCbl = Cable.LinkTo;
                    // Clearing through the property removes the cable from its upstream list.
                    // Restoring it below appends the cable again, so its position in that list can
                    // change.
                    Cable.LinkTo = null;
                    lastCblSys = Cable.System;
                    Cable.System = null;
                }
                m_System = null;

                IFormatter formatter = new BinaryFormatter();
                formatter.Serialize(myStream, this);
                myStream.Position = 0;
                // The copy keeps this element's Id, because lId is serialized with the rest of the
                // fields.
                clone = (PVElement)formatter.Deserialize(myStream);
                // The copy starts with no links and no cable.
                clone.lLinkTo = null;
                clone.listLinkedElements.Clear();
                clone.lCable = null;
                clone.m_System = lastSys;
            }
            catch (Exception exc)
            {
                // Any serialization failure, for example a Tag holding a non-serializable object,
                // gives null.
                clone = null;
            }
            finally
            {
                myStream.Close();
            }
            // The links are restored after the finally block, so they come back whether or not
            // cloning succeeded.
            foreach (PVElement it in list)
            {
                listLinkedElements.Add(it);
            }
            lLinkTo = lastSrc;
            m_System = lastSys;
            if (Cable != null)
            {
                Cable.LinkTo = lastCbl;
                Cable.System = lastCblSys;
            }
            return clone;
        }
    }
}
