using System;
using System.Collections;
using TalsaFen.Utilities;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;

namespace TalsaFen.Solar.FTVElements
{
    /// <summary>
    /// L'Elemento di Rete Elettrico rappresenta tutti gli elementi connessi alla gestione dell'impianto FV a livello di Rete 
    /// elettrica, sia di rete di Trasporto che di rete a Terra. I parametri sono quelli di connessione alla rete elettrica, di
    /// contatori elettrici, di apparecchi di manovra e protezione lato rete.
    /// </summary>
    [Serializable]
    public class PVNet : PVElement
    {
        #region ----------------- Campi -----------------
        /// <summary>
        /// True se si vuole gestire il pannello di sollevamento.
        /// </summary>
        private bool lBreakoffNetPanel = true;
        /// <summary>
        /// True se si vuole gestire il pannello PN.
        /// </summary>
        private bool lParallelNetPanel = true;

        /// <summary>
        /// True se si vuole prevedere il dispositivo di Interfaccia.
        /// </summary>
        private bool lInterfaceProtection;
        /// <summary>
        /// Modello del dispositivo di Interfaccia (usato quando non inizializzato il lInterface)
        /// </summary>
        private string lInterfaceProtectionModel = "";
        /// <summary>
        /// Contiene True se il dispositivo di Interfaccia può essere installato direttamente all'interno
        /// degli inverter oppure no.
        /// </summary>
        private bool lInterfaceProtectionInsideInverter = true;
        /// <summary>
        /// Tipologia dell’assetto di centrale per la Stringa principale di Interfaccia.
        /// </summary>
        private VoltageTipology lPiPlacing;
        /// <summary>
        /// Tipologia dell’assetto di centrale per la Stringa dispositivo di Interfaccia.
        /// </summary>
        private VoltageTipology lDdiPlacing;

        private int lCounterMeasureLink;

        /// <summary>
        /// True se si vuole considerare il gruppo adattamenti (trasformatore di rete o trasformatore di protezione).
        /// </summary>
        private bool lConversionGroup = true;        

        /// <summary>
        /// True se si vuole calcolare l’interruttore automatico a valle del comando di sollevamento.
        /// </summary>
        private bool lUseBreakerOnBreakoffNet = true;
        /// <summary>
        /// True se si vuole considerare il Comando di Sollevamento.
        /// </summary>
        private bool lUseSwitchOnBreakoffNet;

        /// <summary>
        /// True se si vuole calcolare l’interruttore automatico per eventuale sganciamento cabina o PMG (tipo II).
        /// </summary>
        private bool lUseBreakerOnParallelNet_PV = true;
        /// <summary>
        /// True se si vuole considerare l'apparecchiatura di manovra prevista al fine di consentire la disconnessione dalla
        /// Rete o dalla Cabina o dal PMG di utenza.
        /// </summary>
        private bool lUseSwitchOnParallelNet_PV;

        /// <summary>
        /// True se si vuole calcolare l’interruttore automatico contatore di terra.
        /// </summary>
        private bool lUseBreakerOnParallelNet_USR = true;
        /// <summary>
        /// True se si vuole considerare l'apparecchiatura di manovra predisposta sul lato misure complementari.
        /// </summary>
        private bool lUseSwitchOnParallelNet_USR;

        /// <summary>
        /// True se si vuole calcolare l’interruttore automatico lato esterno per la protezione dalle sovracorrenti
        /// I parametri di corrente nominale e di corrente di intervento termico dell’interruttore automatico devono
        /// tenere conto delle caratteristiche della rete.
        /// </summary>
        private bool lUseBreakerOnParallelNet_NET = true;
        /// <summary>
        /// True se si vuole considerare l’interruttore di manovra-sezionatore sul lato esterno al fine di consentire la 
        /// disconnessione dal contatore di Terra.
        /// </summary>
        private bool lUseSwitchOnParallelNet_NET;

        /// <summary>
        /// True se si vuole calcolare il Sistema di limitazione delle Sovracorrenti (Scaricatori) lato esterno 
        /// sul Quadro di Parallelo di Rete di Terra.
        /// </summary>
        private bool lUseDischargerOnParallelNet;

        /// <summary>
        /// Dispositivo di Interfaccia
        /// </summary>
        private InterfaceGroup lInterface;
        /// <summary>
        /// Trasformatore di sollevamento del circuito elettrico.
        /// </summary>
        private Transformer lTransformerGroup;

        /// <summary>
        /// Interruttore sul Comando di Sollevamento.
        /// </summary>
        private Breaker lBreakerOnBreakoffNet;
        /// <summary>
        /// Interruttore su Comando di Manovra di Sollevamento.
        /// </summary>
        private Switch lSwitchOnBreakoffNet;

        /// <summary>
        /// Interruttore contatore di terra.
        /// </summary>
        private Breaker lBreakerOnParallelNet_PV;
        /// <summary>
        /// Interruttore su comando manovra contatore di terra.
        /// </summary>
        private Switch lSwitchOnParallelNet_PV;

        /// <summary>
        /// Interruttore sul Quadro di Parallelo di Rete di Terra.
        /// </summary>
        private Breaker lBreakerOnParallelNet_USR;
        /// <summary>
        /// Interruttore su comando manovra del Quadro di Parallelo di Rete di Terra.
        /// </summary>
        private Switch lSwitchOnParallelNet_USR;

        /// <summary>
        /// Interruttore sul Quadro di Parallelo di Rete di 
        /// </summary>
        private Breaker lBreakerOnParallelNet_NET;
        /// <summary>
        /// Interruttore su comando manovra del Quadro di Parallelo di Rete di 
        /// </summary>
        private Switch lSwitchOnParallelNet_NET;
       
        /// <summary>
        /// Scaricatori di corrente del Quadro di Parallelo di Rete di Terra.
        /// </summary>
        private Discharger lDischargerOnParallelNet;
        #endregion

        #region ---------- Proprietà relative all’ordine dei calcoli -----------
        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="sys">Riferimento all'impianto.</param>
        public PVNet(PVSystem sys)
            : base(PVElementType.Net, sys)
        {
            // The display name comes from the resource text, not from a literal.
            Name = Resource.Text_ElectricNet;

            // Interruttore e Interruttore di manovra sul Comando di Sollevamento.
            lBreakerOnBreakoffNet = new Breaker(this, ElectricInsertion.In);
            // Breakoff and PV devices are created with insertion In, USR with Out, NET with InOut,
            // and the surge arrester with On. Every device exists from the start, even when it is
            // switched off.
            lSwitchOnBreakoffNet = new Switch(this, ElectricInsertion.In);
            // Interruttore e Interruttore di manovra sul Contatore di Terra.
            lBreakerOnParallelNet_PV = new Breaker(this, ElectricInsertion.In);
            // Contatore di Terra pair, also inserted In.
            lSwitchOnParallelNet_PV = new Switch(this, ElectricInsertion.In);
            // Interruttore e Interruttore di manovra sul Quadro di Parallelo di Rete di Terra.
            lBreakerOnParallelNet_USR = new Breaker(this, ElectricInsertion.Out);
            // Pair on the ground-side parallel panel, inserted Out.
            lSwitchOnParallelNet_USR = new Switch(this, ElectricInsertion.Out);
            // Interruttore e Interruttore di manovra sul Quadro di Parallelo di Rete FV.
            lBreakerOnParallelNet_NET = new Breaker(this, ElectricInsertion.InOut);
            // Pair on the PV-side parallel panel, inserted InOut.
            lSwitchOnParallelNet_NET = new Switch(this, ElectricInsertion.InOut);
            // Scaricatori di sovratesione sul Quadro di Parallelo di Rete di FV.
            lDischargerOnParallelNet = new Discharger(this, ElectricInsertion.On);
            // Dispositivo di Interfaccia
            lInterface = new InterfaceGroup(this);
            // Trasformatore di rete.
            lTransformerGroup = new Transformer(this);
        }

        public virtual ArrayList ListEComponents(ArrayList lst)
        {
            // A list passed in is filled and returned as the same instance. Null gives a new list.
            // A device left out has its code reset, so no stale database choice survives.
            ArrayList ret = (lst == null)? new ArrayList(): lst;

            // Appendizzazione dei componenti elettrici del Comando di Sollevamento.
            if (BreakoffNetPanel && UseBreakerOnBreakoffNet)
                ret.Add(BreakerOnBreakoffNet);
            else
                BreakerOnBreakoffNet.ResetCode();

            // Both breakoff devices need the breakoff panel and their own flag. Turning the panel
            // off excludes both and resets them.
            if (BreakoffNetPanel && UseSwitchOnBreakoffNet)
                ret.Add(SwitchOnBreakoffNet);
            else
                SwitchOnBreakoffNet.ResetCode();

            // Appendizzazione dei componenti elettrici del Contatore di Terra.
            if (ParallelNetPanel && UseBreakerOnParallelNet_PV)
                ret.Add(BreakerOnParallelNet_PV);
            else
                BreakerOnParallelNet_PV.ResetCode();

            // Every device on the parallel panel needs ParallelNetPanel set as well as its own
            // flag.
            if (ParallelNetPanel && UseSwitchOnParallelNet_PV)
                ret.Add(SwitchOnParallelNet_PV);
            else
                SwitchOnParallelNet_PV.ResetCode();

            // Appendizzazione dei componenti elettrici del Quadro di Parallelo di Rete di Terra.
            if (ParallelNetPanel && UseBreakerOnParallelNet_USR)
                ret.Add(BreakerOnParallelNet_USR);
            else
                BreakerOnParallelNet_USR.ResetCode();

            if (ParallelNetPanel && UseSwitchOnParallelNet_USR)
                ret.Add(SwitchOnParallelNet_USR);
            else
                SwitchOnParallelNet_USR.ResetCode();

            // Appendizzazione dei componenti elettrici del Quadro di Parallelo di Rete di Terra.
            if (ParallelNetPanel && UseBreakerOnParallelNet_NET)
                ret.Add(BreakerOnParallelNet_NET);
            else
                BreakerOnParallelNet_NET.ResetCode();

            if (ParallelNetPanel && UseSwitchOnParallelNet_NET)
                ret.Add(SwitchOnParallelNet_NET);
            else
                SwitchOnParallelNet_NET.ResetCode();

            // The surge arrester follows the same rule as the parallel panel devices.
            if (ParallelNetPanel && UseDischargerOnParallelNet)
                ret.Add(DischargerOnParallelNet);
            else
                DischargerOnParallelNet.ResetCode();

            // Appendizzazione dei componenti elettrici del dispositivo di interfaccia.
            if (InterfaceProtection)
                ret.Add(Interface);
            else
                Interface.ResetCode();

            // Appendizzazione dei componenti elettrici del Trasformatore di sollevamento a bassa tensione, se necessario.
            if (ConversionGroup)
                ret.Add(TransformerGroup);
            else
                TransformerGroup.ResetCode();

            // Components are listed in a fixed order: breakoff, PV, USR, NET, surge arrester,
            // interface, transformer.
            return ret;
        }
        #endregion

        #region ---------- Impianto di Protezione di Interfaccia ------------
        /// <summary>
        /// True se si vuole gestire il pannello di sollevamento.
        /// </summary>
        public bool BreakoffNetPanel
        {
            // Defaults to true, so the breakoff devices are listed unless this is turned off.
            get { return lBreakoffNetPanel; }
            set { lBreakoffNetPanel = value; }
        }

        /// <summary>
        /// True se si vuole gestire il pannello PN.
        /// </summary>
        public bool ParallelNetPanel
        {
            // Defaults to true. Turning it off excludes all seven parallel panel devices.
            get { return lParallelNetPanel; }
            set { lParallelNetPanel = value; }
        }

        /// <summary>
        /// Contiene true se l’impianto fotovoltaico è dotato di un dispositivo di Interfaccia.
        /// </summary>
        public bool InterfaceProtection
        {
            // Defaults to false, so the interface device is excluded and reset until this is set.
            get { return lInterfaceProtection; }
            set { lInterfaceProtection = value; }
        }

        /// <summary>
        /// Modello del dispositivo di Interfaccia, selezionato automaticamente con le funzioni di verifica.
        /// </summary>
        public string InterfaceProtectionModel
        {
            get
            {
                // Interface is never null here, because its getter recreates it. The label is read
                // each time and overwrites the stored field, so a value set through the setter is
                // kept only while the stored field is null.
                if (lInterfaceProtectionModel == null || Interface == null)
                    lInterfaceProtectionModel = "";
                else
                {
                    lInterfaceProtectionModel = Interface.Label();
                }
                return lInterfaceProtectionModel;
            }
            set
            {
                lInterfaceProtectionModel = value;
            }
        }

        /// <summary>
        /// Contiene True se il dispositivo di Interfaccia può essere installato direttamente all'interno
        /// degli inverter oppure no.
        /// </summary>
        public bool InterfaceProtectionInsideInverter
        {
            // Defaults to true.
            get { return lInterfaceProtectionInsideInverter; }
            set { lInterfaceProtectionInsideInverter = value; }
        }

        /// <summary>
        /// Tipologia dell’assetto di centrale per la Stringa principale di Interfaccia.
        /// </summary>
        public VoltageTipology PiPlacing
        {
            get { return lPiPlacing; }
            set { lPiPlacing = value; }
        }

        /// <summary>
        /// Tipologia dell’assetto di centrale per la Stringa dispositivo di Interfaccia.
        /// </summary>
        public VoltageTipology DdiPlacing
        {
            get { return lDdiPlacing; }
            set { lDdiPlacing = value; }
        }

        /// <summary>
        /// Dispositivo di Interfaccia.
        /// </summary>
        public virtual InterfaceGroup Interface
        {
            get
            {
                // Lazy creation means a null assigned through the setter is replaced by a new
                // empty group on the next read.
                if (lInterface == null) lInterface = new InterfaceGroup(this);
                return lInterface;
            }
            set { lInterface = value; }
        }

        public int CounterMeasureLink
        {
            // Only stored and written to the report. Nothing shown reads it.
            get { return lCounterMeasureLink; }
            set { lCounterMeasureLink = value; }
        }
        #endregion

        #region ---------- Gestione dei dati relativi al trasformatore di sollevamento ------------
        /// <summary>
        /// True se si vuole considerare il gruppo adattamenti (trasformatore di rete o trasformatore di protezione).
        /// </summary>
        public bool ConversionGroup
        {
            get { return lConversionGroup; }
            set { lConversionGroup = value; }
        }

        /// <summary>
        /// Restituisce la potenza apparente nominale del trasformatore di sollevamento.
        /// </summary>
        public double PowerConverter
        {
            // Read from the transformer even when ConversionGroup is false, since the transformer
            // always exists.
            get { return TransformerGroup.Power; }
        }

        /// <summary>
        /// Restituisce la tensione nominale lato rete del gruppo adattamento a bassa tensione.
        /// </summary>
        public double VoltageNetConverter
        {
            // Primary side is the grid side.
            get { return TransformerGroup.VoltagePrimary; }
        }

        /// <summary>
        /// Restituisce la tensione nominale lato Impianto del gruppo adattamento a bassa tensione.
        /// </summary>
        public double VoltageUserConverter
        {
            // Secondary side is the plant side.
            get { return TransformerGroup.VoltageSecondary; }
        }

        /// <summary>
        /// Trasformatore di sollevamento per la bassa tensione.
        /// </summary>
        public Transformer TransformerGroup
        {
            get
            {
                // Same lazy recreation as Interface, so readers never see null.
                if (lTransformerGroup == null) lTransformerGroup = new Transformer(this);
                return lTransformerGroup;
            }
            set { lTransformerGroup = value; }
        }
        #endregion

        #region ---------- Gestione dei dati relativi al Comando di Sollevamento ------------
        /// <summary>
        /// True se si vuole calcolare l’interruttore automatico a valle del comando di sollevamento.
        /// I parametri di corrente nominale e di corrente di intervento termico dell’interruttore
        /// automatico devono tenere conto del loro coordinamento con il differenziale del Quadro 
        /// generale presso la sede dell’Ente Gestore, laddove applicabile.
        /// </summary>
        public bool UseBreakerOnBreakoffNet
        {
            get {
                return lUseBreakerOnBreakoffNet;
            }
            set {
                lUseBreakerOnBreakoffNet = value;
            }
        }

        /// <summary>
        /// Interruttore sull’eventuale Comando di Sollevamento.
        /// </summary>
        public Breaker BreakerOnBreakoffNet
        {
            // No null guard, unlike Interface and TransformerGroup. Setting null makes
            // ListEComponents and ToString throw.
            get { return lBreakerOnBreakoffNet; }
            set { lBreakerOnBreakoffNet = value; }
        }

        /// <summary>
        /// True se si vuole utilizzare l’apparecchiatura di manovra prevista lato massa rete sul comando di sollevamento.
        /// </summary>
        public bool UseSwitchOnBreakoffNet
        {
            get { return lUseSwitchOnBreakoffNet; }
            set { lUseSwitchOnBreakoffNet = value; }
        }

        /// <summary>
        /// Interruttore di manovra sull'eventuale Comando di Sollevamento.
        /// </summary>
        public Switch SwitchOnBreakoffNet
        {
            get { return lSwitchOnBreakoffNet; }
            set { lSwitchOnBreakoffNet = value; }
        }
        #endregion

        #region ---------- Gestione dei dati relativi al Contatore di Terra ------------
        /// <summary>
        /// True se si vuole utilizzare l’apparecchiatura di manovra prevista al fine di consentire la disconnessione dalla 
        /// Rete o dalla Cabina o dal PMG di utenza.
        /// </summary>
        public bool UseBreakerOnParallelNet_PV
        {
            get
            {
                return lUseBreakerOnParallelNet_PV;
            }
            set
            {
                lUseBreakerOnParallelNet_PV = value;
            }
        }

        /// <summary>
        /// Interruttore automatico contatore di terra (fattore di conversione) per eventuale sganciamento cabina o PMG (tipo II).
        /// I parametri di tensione nominale e di corrente nominale del dispositivo generale, definiti in base alle caratteristiche dell’impianto, come
        /// indicate nella presente procedura, devono essere conformi al massino riportato in Allegato A. In alternativa, detti parametri possono essere
        /// congruenti con il livello di protezione dalle sovracorrenti scelto dal Cliente.
        /// Devono prendere in considerazione e rispettare le condizioni di funzionamento della rete di cui all’Allegato D e la funzionalità di protezione 
        /// per guasto a terra, se prevista.
        /// Nel caso di gruppi di generazione connessi in bassa tensione (BT), per sottoimpianto si intende il coordinamento di taratura delle protezioni 
        /// tra tutti i dispositivi statici e rotanti di conversione dell’energia elettrica e con l’interfaccia di rete, esclusi tutti i dispositivi di cui al 
        /// successivo punto 5.
        /// Nel caso di gruppi di generazione connessi in bassa tensione (BT), per impianto si intende il coordinamento di taratura delle protezioni tra 
        /// tutti i dispositivi presenti nell’impianto, compreso i contatori di cui alla seguente nota 3.
        /// Nel caso di gruppi di generazione connessi in media tensione (MT), per sottoimpianto si intende il coordinamento di taratura delle protezioni 
        /// tra i dispositivi di conversione dell’energia elettrica e con i dispositivi di interfaccia di rete.
        /// Nel caso di gruppi di generazione connessi in media tensione (MT), per impianto si intende il coordinamento di taratura delle protezioni tra 
        /// tutti i dispositivi del gruppo, compreso eventuali dispositivi di parallelo (esclusi i contatori di cui alla seguente nota 4).
        /// </summary>
        public Breaker BreakerOnParallelNet_PV
        {
            get { return lBreakerOnParallelNet_PV; }
            set { lBreakerOnParallelNet_PV = value; }
        }

        /// <summary>
        /// True se si vuole utilizzare l’apparecchiatura di manovra predisposta lato misure complementari 
        /// (il dispositivo di cui sopra deve essere provvisto di bloccaporta o coperchio trasparente con sigillo).
        /// </summary>
        public bool UseSwitchOnParallelNet_PV
        {
            get { return lUseSwitchOnParallelNet_PV; }
            set { lUseSwitchOnParallelNet_PV = value; }
        }

        /// <summary>
        /// Interruttore di manovra sul Contatore di Terra.
        /// </summary>
        public Switch SwitchOnParallelNet_PV
        {
            get { return lSwitchOnParallelNet_PV; }
            set { lSwitchOnParallelNet_PV = value; }
        }
        #endregion

        #region ---------- Gestione dei dati relativi al Quadro di Parallelo di Rete di Terra ------------
        /// <summary>
        /// True se si vuole calcolare l’interruttore automatico contatore di terra.
        /// I parametri di tensione nominale e di corrente nominale del dispositivo generale, definiti in 
        /// base alle caratteristiche dell’impianto, come definite nella presente procedura, devono essere 
        /// congruenti con quelli indicati da Terna (si assuma Condizioni ambientali cfr. CEI IEC 34-, 50
        /// (40)-55-208, conformi agli ambienti Z1, A2 e Y7 della norma CEI EN 50173); in alternativa, detti 
        /// parametri possono essere liberamente scelti purché prendano in considerazione e rispettino i parametri
        /// dell’Allegato D. I parametri di corrente nominale e di corrente di intervento termico dell’interruttore
        /// automatico devono tenere conto delle caratteristiche della rete.
        /// </summary>
        public bool UseBreakerOnParallelNet_USR
        {
            get
            {
                return lUseBreakerOnParallelNet_USR;
            }
            set
            {
                lUseBreakerOnParallelNet_USR = value;
            }
        }

        public Breaker BreakerOnParallelNet_USR
        {
            get { return lBreakerOnParallelNet_USR; }
            set { lBreakerOnParallelNet_USR = value; }
        }

        /// <summary>
        /// True se si vuole considerare l'apparecchiatura di manovra predisposta sul lato misure complementari.
        /// I gruppi di generazione possono essere disconnessi dalla rete attraverso l’apparecchiatura di manovra
        /// installata lato massa rete e predisposta sul lato misure complementari. La disconnessione è resa 
        /// necessaria soprattutto ove le protezioni della rete di distribuzione utilizzano la ripetizione delle
        /// manovre di intercettazione. In presenza di gruppi di generazione, per tale ragione è di massima 
        /// opportuno, in via alternativa, attivare le manovre al secondo ciclo di intercettazione, ipotesi 
        /// accettata dall’Ente Gestore, subordinatamente a verifica caso per caso, ad essa preferibile, in 
        /// particolare per limitare anche le conseguenze della lockout di logica, che, peraltro può verificarsi 
        /// anche per altre cause.
        /// </summary>
        public bool UseSwitchOnParallelNet_USR
        {
            get
            {
                return lUseSwitchOnParallelNet_USR;
            }
            set
            {
                lUseSwitchOnParallelNet_USR = value;
            }
        }

        /// <summary>
        /// Interruttore di manovra sul Quadro di Parallelo di Rete di Terra.
        /// </summary>
        public Switch SwitchOnParallelNet_USR
        {
            get { return lSwitchOnParallelNet_USR; }
            set { lSwitchOnParallelNet_USR = value; }
        }
        #endregion

        #region ---------- Gestione dei dati relativi al Quadro di Parallelo di Rete di FV ------------
        /// <summary>
        /// True se si vuole calcolare l’interruttore automatico lato esterno per la protezione dalle sovracorrenti.
        /// I parametri di tensione nominale e di corrente nominale del dispositivo generale, definiti in base alle 
        /// caratteristiche dell’impianto, come definite nella presente procedura, devono essere congruenti con quelli 
        /// indicati da Terna (si assuma Condizioni ambientali cfr. CEI IEC 34-, 50(40)-55-, 208, conformi agli ambienti
        /// Z1, A2 e Y7 della norma CEI EN 50173); in alternativa, detti parametri possono essere liberamente scelti 
        /// purché prendano in considerazione e rispettino i parametri di cui all’Allegato D.
        /// I parametri di corrente nominale e di corrente di intervento termico dell’interruttore automatico devono 
        /// tenere conto delle caratteristiche della rete.
        /// </summary>
        public bool UseBreakerOnParallelNet_NET
        {
            get { return lUseBreakerOnParallelNet_NET; }
            set { lUseBreakerOnParallelNet_NET = value; }
        }

        /// <summary>
        /// Interruttore sul Quadro di Parallelo di Rete di FV.
        /// </summary>
        public Breaker BreakerOnParallelNet_NET
        {
            get { return lBreakerOnParallelNet_NET; }
            set { lBreakerOnParallelNet_NET = value; }
        }

        /// <summary>
        /// True se si vuole considerare l’interruttore di manovra-sezionatore sul lato esterno al fine
        /// di consentire la disconnessione dal contatore di Terra.
        /// I gruppi di generazione possono essere disconnessi dalla rete attraverso un interruttore di 
        /// manovra-sezionatore al fine di consentire la disconnessione dal contatore di Terra. Tale 
        /// interruttore deve essere  installato sul lato esterno in modo da isolare il contatore per
        /// eseguire in sicurezza interventi di verifica o sostituzione. Esso deve essere provvisto di
        /// bloccaporta o coperchio trasparente con sigillo.
        /// </summary>
        public bool UseSwitchOnParallelNet_NET
        {
            get { return lUseSwitchOnParallelNet_NET; }
            set { lUseSwitchOnParallelNet_NET = value; }
        }

        /// <summary>
        /// Interruttore di manovra sul Quadro di Parallelo di Rete di FV.
        /// </summary>
        public Switch SwitchOnParallelNet_NET
        {
            get { return lSwitchOnParallelNet_NET; }
            set { lSwitchOnParallelNet_NET = value; }
        }

        /// <summary>
        /// True se si vuole calcolare il Sistema di limitazione delle Sovracorrenti (Scaricatori) 
        /// lato esterno sul Quadro di Parallelo di Rete di Terra. I parametri devono rispettare le 
        /// grandezze elettriche misurate dalle protezioni in parallelo (vedi Allegato C). Detti 
        /// parametri possono essere autonomamente scelti purché prendano in considerazione i
        /// parametri di cui all’Allegato D.
        /// </summary>
        public bool UseDischargerOnParallelNet
        {
            get { return lUseDischargerOnParallelNet; }
            set { lUseDischargerOnParallelNet = value; }
        }

        /// <summary>
        /// Scaricatori di corrente del Quadro di Parallelo di Rete di Terra.
        /// </summary>
        public Discharger DischargerOnParallelNet
        {
            get { return lDischargerOnParallelNet; }
            set { lDischargerOnParallelNet = value; }
        }
        #endregion

        #region ---------- Mutuazione sui Registri di Calcolo ------------
        /// <summary>
        /// Stampa di tutte le informazioni relative alla parte FV sull'elemento.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Fields are added in a fixed order, and the report format depends on that order.
            PVDataFormatter formatter = new PVDataFormatter(this);

            formatter.Add("Name", Name);
            formatter.Add("Id", Id);

            formatter.Add("BreakoffNetPanel", BreakoffNetPanel);
            formatter.Add("ParallelNetPanel", ParallelNetPanel);

            // Interface Section
            formatter.Add("InterfaceProtection", InterfaceProtection);
            formatter.Add("InterfaceProtectionModel", InterfaceProtectionModel);
            // Each sub-device's fields get a distinct prefix, so identical names such as Current
            // from different devices do not collide.
            formatter.Add(PVDataFormatter.PrefixFields(Interface.ToString(), "InGr_"));
            formatter.Add("InterfaceProtectionInsideInverter", InterfaceProtectionInsideInverter);
            formatter.Add("DdiPlacing", DdiPlacing.ToString());
            formatter.Add("PiPlacing", PiPlacing.ToString());

            // Switch On Transformer Section.
            formatter.Add("ConversionGroup", ConversionGroup);

            // PowerConverter is in kVA. The two converter voltages are in volts.
            formatter.Add("PowerConverter", PowerConverter);                        // Kva
            formatter.Add("VoltageNetConverter", VoltageNetConverter);              // V
            formatter.Add("VoltageUserConverter", VoltageUserConverter);            // V
            formatter.Add("CounterMeasureLink", CounterMeasureLink);

            // The transformer is reported in full whatever the value of ConversionGroup.
            formatter.Add(PVDataFormatter.PrefixFields(TransformerGroup.ToString(), "TrGr_"));

            // Switch On Breakoff Net Section
            formatter.Add("UseBreakerOnBreakoffNet", UseBreakerOnBreakoffNet);
            // Devices are reported whether or not their Use flag is on. The flag is written just
            // before each one.
            formatter.Add(PVDataFormatter.PrefixFields(BreakerOnBreakoffNet.ToString(), "BkBN_"));
            formatter.Add("UseSwitchOnBreakoffNet", UseSwitchOnBreakoffNet);
            formatter.Add(PVDataFormatter.PrefixFields(SwitchOnBreakoffNet.ToString(), "SwBN_"));
            // Switch On Net Meter Section
            formatter.Add("UseBreakerOnParallelNet_PV", UseBreakerOnParallelNet_PV);
            formatter.Add(PVDataFormatter.PrefixFields(BreakerOnParallelNet_PV.ToString(), "BkPN_PV_"));
            formatter.Add("UseSwitchOnParallelNet_PV", UseSwitchOnParallelNet_PV);
            formatter.Add(PVDataFormatter.PrefixFields(SwitchOnParallelNet_PV.ToString(), "SwPN_PV_"));
            // Switch On USR Panel Section
            formatter.Add("UseBreakerOnParallelNet_USR", UseBreakerOnParallelNet_USR);
            formatter.Add(PVDataFormatter.PrefixFields(BreakerOnParallelNet_USR.ToString(), "BkPN_USR_"));
            formatter.Add("UseSwitchOnParallelNet_USR", UseSwitchOnParallelNet_USR);
            formatter.Add(PVDataFormatter.PrefixFields(SwitchOnParallelNet_USR.ToString(), "SwPN_USR_"));
            // Switch On PV net Panel Section
            formatter.Add("UseBreakerOnParallelNet_NET", UseBreakerOnParallelNet_NET);
            formatter.Add(PVDataFormatter.PrefixFields(BreakerOnParallelNet_NET.ToString(), "BkPN_NET_"));
            formatter.Add("UseSwitchOnParallelNet_NET", UseSwitchOnParallelNet_NET);
            formatter.Add(PVDataFormatter.PrefixFields(SwitchOnParallelNet_NET.ToString(), "SwPN_NET_"));
            // Switch On Discharger Section.
            formatter.Add("UseDischargerOnParallelNet", UseDischargerOnParallelNet);
            formatter.Add(PVDataFormatter.PrefixFields(DischargerOnParallelNet.ToString(), "DsPnet_"));

            // End is called before ToString to close the formatted text.
            formatter.End();

            return formatter.ToString();
        }
        #endregion
    }
}
