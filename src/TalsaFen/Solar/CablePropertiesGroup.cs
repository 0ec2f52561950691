/*
 * Keeps one template of cable settings for each of the eight cable roles in a photovoltaic plant,
 * from the string cables through the DC and AC panels to the grid connection. The constructor
 * creates the eight CableProperties objects and fills them with defaults. Assign copies another
 * group's settings into these same objects, so code that already holds a reference to one of them
 * sees the new values. AssignJoinInverter gathers the cables found by Navigator.CableComingIn for
 * an inverter, adds the inverter's own cable, and copies onto each one the template that matches
 * its Task.
 */
using System;
using System.Collections;
using TalsaFen.Solar.Electric.Cables;
using TalsaFen.Solar.ElectricNormative.Cable;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen
{
    namespace Solar
    {
        /// <summary>
        /// Contiene tutti i tipi di cavo da utilizzare 
        /// nelle interconnessioni PV deelle stringhe, verso gli inverter e fino al punto di connessione in CA
        /// </summary>
        [Serializable]
        public class CablePropertiesGroup
        {
            /// <summary>
            /// Each of these eight fields backs one get-only property, and in this class only the
            /// constructor assigns them, so the template objects stay the same instances for the
            /// life of the group.
            /// </summary>
            CableProperties lString;
            CableProperties lStringToPanelDC;
            CableProperties lPanelDCToPanelDC;
            CableProperties lPanelDCToInverter;
            CableProperties lInverterToNet;
            CableProperties lInverterToPanelAC;
            CableProperties lPanelACToPanelAC;
            CableProperties lPanelACToNet;

            /// <summary>
            /// Imposta le proprietà di default dei cavi.
            /// </summary>
            public CablePropertiesGroup()
            {
                #region Stringa

                // The field must be created before the settings below, because the String property
                // only returns lString and would otherwise yield null.
                lString = new CableProperties();

                // Inside this class, String resolves to the property of type CableProperties
                // rather than to System.String, so these lines configure the string-cable
                // template.
                String.Section = 4;
                String.SectionPE = 4;
                String.Normative = NormativeCableType.UNEL35024_1;
                String.Installation = CableInstallation.CbIn_x4;
                String.Arrangement = CableArrangementType.Arr1;
                String.Insulation = InsulationMaterial.EPR;
                // A string cable defaults to a single phase conductor with no PE and no neutral
                // conductor.
                String.NPhaseConductors = 1;
                String.NPEConductors = 0;
                String.NNeutralConductors = 0;

                #endregion

                #region StringToPanelDC

                lStringToPanelDC = new CableProperties();

                // The string-to-DC-panel defaults are the same as the string defaults: a 4
                // section, one phase conductor and no PE conductor.
                StringToPanelDC.Section = 4;
                StringToPanelDC.SectionPE = 4;
                StringToPanelDC.Normative = NormativeCableType.UNEL35024_1;
                StringToPanelDC.Installation = CableInstallation.CbIn_x4;
                StringToPanelDC.Arrangement = CableArrangementType.Arr1;
                StringToPanelDC.Insulation = InsulationMaterial.EPR;
                StringToPanelDC.NPhaseConductors = 1;
                StringToPanelDC.NPEConductors = 0;
                StringToPanelDC.NNeutralConductors = 0;

                #endregion

                #region PanelDCToPanelDC

                lPanelDCToPanelDC = new CableProperties();

                // Between DC panels the defaults change to a 6 section, the CbIn_Ap31 installation
                // and one PE conductor.
                PanelDCToPanelDC.Section = 6;
                PanelDCToPanelDC.SectionPE = 6;
                PanelDCToPanelDC.Normative = NormativeCableType.UNEL35024_1;
                PanelDCToPanelDC.Installation = CableInstallation.CbIn_Ap31;
                PanelDCToPanelDC.Arrangement = CableArrangementType.Arr1;
                PanelDCToPanelDC.Insulation = InsulationMaterial.EPR;
                PanelDCToPanelDC.NPhaseConductors = 1;
                PanelDCToPanelDC.NPEConductors = 1;
                PanelDCToPanelDC.NNeutralConductors = 0;

                #endregion

                #region PanelDCToInverter

                lPanelDCToInverter = new CableProperties();

                // The DC panel to inverter link differs from the DC panel to DC panel link only in
                // its larger default section, 10 instead of 6.
                PanelDCToInverter.Section = 10;
                PanelDCToInverter.SectionPE = 10;
                PanelDCToInverter.Normative = NormativeCableType.UNEL35024_1;
                PanelDCToInverter.Installation = CableInstallation.CbIn_Ap31;
                PanelDCToInverter.Arrangement = CableArrangementType.Arr1;
                PanelDCToInverter.Insulation = InsulationMaterial.EPR;
                PanelDCToInverter.NPhaseConductors = 1;
                PanelDCToInverter.NPEConductors = 1;
                PanelDCToInverter.NNeutralConductors = 0;

                #endregion

                #region InverterToNet

                lInverterToNet = new CableProperties();

                // From here on the AC entries also set SectionNeutral and Type, which the DC
                // entries leave at whatever CableProperties starts with; NNeutralConductors is not
                // set for any AC entry.
                InverterToNet.Section = 6;
                InverterToNet.SectionPE = 6;
                InverterToNet.SectionNeutral = 6;
                InverterToNet.Normative = NormativeCableType.UNEL35024_1;
                InverterToNet.Installation = CableInstallation.CbIn_Ap31;
                InverterToNet.Arrangement = CableArrangementType.Arr1;
                InverterToNet.Type = CableType.MultiPolar;
                InverterToNet.Insulation = InsulationMaterial.EPR;
                InverterToNet.NPhaseConductors = 1;
                InverterToNet.NPEConductors = 1;

                #endregion

                #region InverterToPanelAC

                lInverterToPanelAC = new CableProperties();

                // The inverter-to-AC-panel defaults repeat the inverter-to-grid defaults value for
                // value.
                InverterToPanelAC.Section = 6;
                InverterToPanelAC.SectionPE = 6;
                InverterToPanelAC.SectionNeutral = 6;
                InverterToPanelAC.Normative = NormativeCableType.UNEL35024_1;
                InverterToPanelAC.Installation = CableInstallation.CbIn_Ap31;
                InverterToPanelAC.Arrangement = CableArrangementType.Arr1;
                InverterToPanelAC.Type = CableType.MultiPolar;
                InverterToPanelAC.Insulation = InsulationMaterial.EPR;
                InverterToPanelAC.NPhaseConductors = 1;
                InverterToPanelAC.NPEConductors = 1;

                #endregion

                #region PanelACToPanelAC

                lPanelACToPanelAC = new CableProperties();

                PanelACToPanelAC.Section = 6;
                PanelACToPanelAC.SectionPE = 6;
                PanelACToPanelAC.SectionNeutral = 6;
                PanelACToPanelAC.Normative = NormativeCableType.UNEL35024_1;
                PanelACToPanelAC.Installation = CableInstallation.CbIn_Ap31;
                PanelACToPanelAC.Arrangement = CableArrangementType.Arr1;
                PanelACToPanelAC.Type = CableType.MultiPolar;
                PanelACToPanelAC.Insulation = InsulationMaterial.EPR;
                PanelACToPanelAC.NPhaseConductors = 1;
                PanelACToPanelAC.NPEConductors = 1;

                #endregion

                #region PanelACTonNet

                lPanelACToNet = new CableProperties();

                PanelACToNet.Section = 6;
                PanelACToNet.SectionPE = 6;
                PanelACToNet.SectionNeutral = 6;
                PanelACToNet.Normative = NormativeCableType.UNEL35024_1;
                // This entry differs from the other three AC entries only by the CbIn_Ap12
                // installation.
                PanelACToNet.Installation = CableInstallation.CbIn_Ap12;
                PanelACToNet.Arrangement = CableArrangementType.Arr1;
                PanelACToNet.Type = CableType.MultiPolar;
                PanelACToNet.Insulation = InsulationMaterial.EPR;
                PanelACToNet.NPhaseConductors = 1;
                PanelACToNet.NPEConductors = 1;
                
                #endregion
            }

            /// <summary>
            /// Copies each of the eight entries from the given group by calling
            /// CableProperties.Assign on this group's existing objects, so no reference is
            /// replaced; a null group throws NullReferenceException at the first call.
            /// </summary>
            public void Assign(CablePropertiesGroup group)
            {
                String.Assign(group.String);
                StringToPanelDC.Assign(group.StringToPanelDC);
                PanelDCToPanelDC.Assign(group.PanelDCToPanelDC);
                PanelDCToInverter.Assign(group.PanelDCToInverter);
                InverterToNet.Assign(group.InverterToNet);
                InverterToPanelAC.Assign(group.InverterToPanelAC);
                PanelACToPanelAC.Assign(group.PanelACToPanelAC);
                PanelACToNet.Assign(group.PanelACToNet);                
            }

            /// <summary>
            /// Template for the string cables; the name hides System.String throughout the class
            /// body.
            /// </summary>
            public CableProperties String
            {
                get { return lString; }
            }

            public CableProperties StringToPanelDC
            {
                get { return lStringToPanelDC; }
            }

            public CableProperties PanelDCToPanelDC
            {
                get { return lPanelDCToPanelDC; }
            }

            public CableProperties PanelDCToInverter
            {
                get { return lPanelDCToInverter; }
            }

            public CableProperties InverterToNet
            {
                get { return lInverterToNet; }
            }

            public CableProperties InverterToPanelAC
            {
                get { return lInverterToPanelAC; }
            }

            public CableProperties PanelACToPanelAC
            {
                get { return lPanelACToPanelAC; }
            }

            public CableProperties PanelACToNet
            {
                get { return lPanelACToNet; }
            }

            /// <summary>
            /// Pushes this group's templates onto the real cables tied to one inverter; a null
            /// inverter leaves everything untouched.
            /// </summary>
            public void AssignJoinInverter(PVInverter inv)
            {
                if (inv != null)
                {
                    Navigator nav = new Navigator();
                    // The ArrayList that comes back is untyped, and the loop below treats each
                    // element as a PVCableDC.
                    ArrayList set = nav.CableComingIn(inv, null, true);

                    // The inverter's own cable is not in the set returned above, so it is added
                    // here to receive its template too.
                    set.Add( inv.Cable );

                    // The foreach casts every element to PVCableDC, so each item in the set has to
                    // be of that type.
                    foreach (PVCableDC cable in set)
                    {
                        // The cable's Task picks the template. For example, with the defaults, a
                        // cable whose Task is PanelDCToInverter receives section 10 and one PE
                        // conductor. A Task that no case lists matches nothing, since there is no
                        // default branch, and that cable keeps its current settings.
                        switch (cable.Task)
                        {
                            case CableTask.String:
                                // The template is copied into the cable's own Properties object
                                // rather than shared with it, so the cable keeps its own instance.
                                cable.Properties.Assign(this.String);
                                break;
                            case CableTask.StringToPanelDC:
                                cable.Properties.Assign(this.StringToPanelDC);
                                break;
                            case CableTask.PanelDCToPanelDC:
                                cable.Properties.Assign(this.PanelDCToPanelDC);
                                break;
                            case CableTask.PanelDCToInverter:
                                cable.Properties.Assign(this.PanelDCToInverter);
                                break;
                            case CableTask.InverterToNet:
                                cable.Properties.Assign(this.InverterToNet);
                                break;
                            case CableTask.InverterToPanelAC:
                                cable.Properties.Assign(this.InverterToPanelAC);
                                break;
                            case CableTask.PanelACToPanelAC:
                                cable.Properties.Assign(this.PanelACToPanelAC);
                                break;
                            case CableTask.PanelACToNet:
                                cable.Properties.Assign(this.PanelACToNet);
                                break;
                        }
                    }
                }
            }

        }

    }
}
