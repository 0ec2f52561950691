/*
 * Looks up localized message texts for the verification checks and runs checks on a project's
 * electric components. VrMessages builds one ResourceManager the first time it is needed and
 * returns each text by key, in the culture set through Culture. Verify is the base of the checks.
 * A subclass's Execute calls Print once per checked element, which adds a VrInfo entry to an
 * instance list. GlobalResult then folds those statuses with HeavyResults into the most severe
 * one. The breaker, switch, fuse, diode, discharger and transformer checks only choose a component
 * type and a description for the shared VerifyElectricComponent logic.
 */
using System;
using System.Collections;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Electric;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Verifications
{
    /// <summary>
    /// Classi necessarie per le verifiche
    /// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class VrMessages
	{
		/// <summary>
		/// Created on first use and then shared by all message lookups.
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;
		
		/// <summary>
		/// While this stays null, ResourceManager falls back to the current UI culture.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		/// <summary>
		/// Every member of VrMessages is static, so callers use its properties without creating an
		/// instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal VrMessages()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				// The manager is built on the first read and kept in the static field, so later
				// lookups reuse the same instance.
				if (object.ReferenceEquals(resourceMan, null))
				{
					// The base name joins the namespace and the class name. It must match the
					// embedded resource name, or ResourceManager.GetString throws
					// MissingManifestResourceException on the first lookup.
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalsaFen.SolarApplication.Verifications.VrMessages", typeof(VrMessages).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				// A null value here makes ResourceManager use the current UI culture for each
				// lookup.
				return resourceCulture;
			}
			set
			{
				// Setting this changes the language of every later lookup, because each text
				// property passes resourceCulture to GetString.
				resourceCulture = value;
			}
		}

		internal static string Cable_Capacity
		{
			get
			{
				// GetString returns null when the key is missing from the resource set, so a
				// renamed key shows up as a null message rather than an exception.
				return ResourceManager.GetString("Cable_Capacity", resourceCulture);
			}
		}

		internal static string Cable_DropVoltage
		{
			get
			{
				return ResourceManager.GetString("Cable_DropVoltage", resourceCulture);
			}
		}

		internal static string Cable_DropVoltageNoResult
		{
			get
			{
				return ResourceManager.GetString("Cable_DropVoltageNoResult", resourceCulture);
			}
		}

		internal static string CableString_Capacity
		{
			get
			{
				return ResourceManager.GetString("CableString_Capacity", resourceCulture);
			}
		}

		internal static string CableString_DropVoltage
		{
			get
			{
				return ResourceManager.GetString("CableString_DropVoltage", resourceCulture);
			}
		}

		internal static string Category_Cables
		{
			get
			{
				return ResourceManager.GetString("Category_Cables", resourceCulture);
			}
		}

		internal static string Category_CablesNoResult
		{
			get
			{
				return ResourceManager.GetString("Category_CablesNoResult", resourceCulture);
			}
		}

		internal static string Category_ElectricComponents
		{
			get
			{
				return ResourceManager.GetString("Category_ElectricComponents", resourceCulture);
			}
		}

		internal static string Category_Inverter
		{
			get
			{
				return ResourceManager.GetString("Category_Inverter", resourceCulture);
			}
		}

		internal static string Category_System
		{
			get
			{
				return ResourceManager.GetString("Category_System", resourceCulture);
			}
		}

		internal static string Desc_CableCapacity
		{
			get
			{
				return ResourceManager.GetString("Desc_CableCapacity", resourceCulture);
			}
		}

		internal static string Desc_CableDropVoltage
		{
			get
			{
				return ResourceManager.GetString("Desc_CableDropVoltage", resourceCulture);
			}
		}

		internal static string Desc_Check
		{
			get
			{
				return ResourceManager.GetString("Desc_Check", resourceCulture);
			}
		}

		internal static string Desc_ElectricBreakers
		{
			get
			{
				return ResourceManager.GetString("Desc_ElectricBreakers", resourceCulture);
			}
		}

		internal static string Desc_ElectricDiodes
		{
			get
			{
				return ResourceManager.GetString("Desc_ElectricDiodes", resourceCulture);
			}
		}

		internal static string Desc_ElectricDischarger
		{
			get
			{
				return ResourceManager.GetString("Desc_ElectricDischarger", resourceCulture);
			}
		}

		internal static string Desc_ElectricFuses
		{
			get
			{
				return ResourceManager.GetString("Desc_ElectricFuses", resourceCulture);
			}
		}

		internal static string Desc_ElectricSwitchs
		{
			get
			{
				return ResourceManager.GetString("Desc_ElectricSwitchs", resourceCulture);
			}
		}

		internal static string Desc_ElectricTransformer
		{
			get
			{
				return ResourceManager.GetString("Desc_ElectricTransformer", resourceCulture);
			}
		}

		internal static string Desc_InverterCurrent
		{
			get
			{
				return ResourceManager.GetString("Desc_InverterCurrent", resourceCulture);
			}
		}

		internal static string Desc_InverterPower
		{
			get
			{
				return ResourceManager.GetString("Desc_InverterPower", resourceCulture);
			}
		}

		internal static string Desc_InverterVoltage
		{
			get
			{
				return ResourceManager.GetString("Desc_InverterVoltage", resourceCulture);
			}
		}

		internal static string Desc_MaxSystemDropVoltage
		{
			get
			{
				return ResourceManager.GetString("Desc_MaxSystemDropVoltage", resourceCulture);
			}
		}

		internal static string Inverter_MaxCurrent
		{
			get
			{
				return ResourceManager.GetString("Inverter_MaxCurrent", resourceCulture);
			}
		}

		internal static string Inverter_MaxCurrentEvaluate
		{
			get
			{
				return ResourceManager.GetString("Inverter_MaxCurrentEvaluate", resourceCulture);
			}
		}

		internal static string Inverter_MaxMpptVoltage
		{
			get
			{
				return ResourceManager.GetString("Inverter_MaxMpptVoltage", resourceCulture);
			}
		}

		internal static string Inverter_MaxVoltageOC
		{
			get
			{
				return ResourceManager.GetString("Inverter_MaxVoltageOC", resourceCulture);
			}
		}

		internal static string Inverter_MinMpptVoltage
		{
			get
			{
				return ResourceManager.GetString("Inverter_MinMpptVoltage", resourceCulture);
			}
		}

		internal static string Inverter_MinMpptVoltageBD
		{
			get
			{
				return ResourceManager.GetString("Inverter_MinMpptVoltageBD", resourceCulture);
			}
		}

		internal static string Inverter_MpptMaxCurrent
		{
			get
			{
				return ResourceManager.GetString("Inverter_MpptMaxCurrent", resourceCulture);
			}
		}

		internal static string Inverter_MpptMaxMpptVoltage
		{
			get
			{
				return ResourceManager.GetString("Inverter_MpptMaxMpptVoltage", resourceCulture);
			}
		}

		internal static string Inverter_MpptMaxVoltageOC
		{
			get
			{
				return ResourceManager.GetString("Inverter_MpptMaxVoltageOC", resourceCulture);
			}
		}

		internal static string Inverter_MpptMinMpptVoltage
		{
			get
			{
				return ResourceManager.GetString("Inverter_MpptMinMpptVoltage", resourceCulture);
			}
		}

		internal static string Inverter_MpptMinMpptVoltageBD
		{
			get
			{
				return ResourceManager.GetString("Inverter_MpptMinMpptVoltageBD", resourceCulture);
			}
		}

		internal static string Inverter_MpptWhitoutInput
		{
			get
			{
				return ResourceManager.GetString("Inverter_MpptWhitoutInput", resourceCulture);
			}
		}

		internal static string Inverter_NoStringConnected
		{
			get
			{
				return ResourceManager.GetString("Inverter_NoStringConnected", resourceCulture);
			}
		}

		internal static string Inverter_PowerRatio
		{
			get
			{
				return ResourceManager.GetString("Inverter_PowerRatio", resourceCulture);
			}
		}

		internal static string System_MaxACDropVoltage
		{
			get
			{
				return ResourceManager.GetString("System_MaxACDropVoltage", resourceCulture);
			}
		}

		internal static string System_MaxACDropVoltage_NotComputable
		{
			get
			{
				return ResourceManager.GetString("System_MaxACDropVoltage_NotComputable", resourceCulture);
			}
		}

		internal static string System_MaxDCDropVoltage
		{
			get
			{
				return ResourceManager.GetString("System_MaxDCDropVoltage", resourceCulture);
			}
		}

		internal static string System_MaxDCDropVoltage_NotComputable
		{
			get
			{
				return ResourceManager.GetString("System_MaxDCDropVoltage_NotComputable", resourceCulture);
			}
		}

		/// <summary>
		/// This text is a template. VerifyElectricComponent.Execute fills its %component%
		/// placeholder with the component description and its %io% placeholder with Text_In,
		/// Text_Out or an empty string.
		/// </summary>
		internal static string Text_ElectricComponentUndefined
		{
			get
			{
				return ResourceManager.GetString("Text_ElectricComponentUndefined", resourceCulture);
			}
		}

		internal static string Text_In
		{
			get
			{
				// This is substituted for %io% when a component's insertion is
				// ElectricInsertion.In.
				return ResourceManager.GetString("Text_In", resourceCulture);
			}
		}

		internal static string Text_Out
		{
			get
			{
				// This is substituted for %io% when a component's insertion is
				// ElectricInsertion.Out.
				return ResourceManager.GetString("Text_Out", resourceCulture);
			}
		}
	}

    /// <summary>
    /// A check overrides Execute to add entries through Print and then usually returns
    /// GlobalResult. Category and Description give the labels used when the result is printed.
    /// </summary>
    public class Verify
    {
        /// <summary>
        /// Messages build up on the instance. Running Execute twice on the same object keeps the
        /// earlier entries and feeds them into GlobalResult.
        /// </summary>
        private ArrayList retList = new ArrayList();

        public Verify()
        {
        }

        protected void Print(string msg, VrResult result, PVElement refElem)
        {
            // One VrInfo is added per call, and the order of the calls becomes the order of
            // Messages. The reference element lets a reader of the list link each message back to
            // the project element it concerns.
            VrInfo vrInfo = new VrInfo();
            vrInfo.Message= msg;
            vrInfo.Status = result;
            vrInfo.RefElement= refElem;    

            retList.Add(vrInfo);
        }
        
        public ArrayList Messages 
        {
            get 
            {
                // This is the live list, not a copy, so a caller that adds or removes entries also
                // changes what GlobalResult reports.
                return retList;
            }
        }

        /// <summary>
        /// This relies on the VrResult enum order: a higher value counts as the more severe result.
        /// </summary>
        public static VrResult HeavyResults(VrResult a, VrResult b)
        {
            // On a tie the first argument is returned, which is the same value. The fold in
            // GlobalResult therefore keeps the status with the highest enum value that has been
            // seen so far.
            if (a >= b)
            {
                return a;
            }
            return b;
        }

        public VrResult GlobalResult
        {
            get
            {
                // With no messages the result is None. Otherwise it is the most severe status
                // among all messages.
                VrResult result = VrResult.None;

                if (Messages.Count > 0)
                {
                    // The result is seeded from the first message so the fold starts from a real
                    // status rather than from None. For statuses Ok, Warning, Ok the loop ends on
                    // whichever of Ok and Warning ranks higher in the enum.
                    VrInfo r = (VrInfo)Messages[0];
                    result = r.Status;
                    for (int i = 0; i < Messages.Count; i++)
                    {
                        VrInfo vInfo = (VrInfo)Messages[i];
                        result = HeavyResults(result, vInfo.Status);
                    }
                }

                return result;
            }
        }

        public virtual string Category
        {
            get
            {
                // The base class has no category. Subclasses supply one from VrMessages so the
                // output can group checks.
                return "";
            }
        }

        public virtual string Description
        {
            get
            {
                // The base class has no description. Each concrete check overrides this with its
                // own text from VrMessages.
                return "";
            }
        }

        public virtual VrResult Execute(PVProject project)
        {
            // The base class reports Error, so a subclass that does not override Execute always
            // fails.
            return VrResult.Error;
        }
    }

    internal class VerifyElectricComponent : Verify
    {
        /// <summary>
        /// This is the component type passed to ListElectricComponents, so one instance only ever
        /// checks components of that single type.
        /// </summary>
        Type eType;

        public VerifyElectricComponent(Type t)
        {
            eType = t;
        }

        public override string Category
        {
            get
            {
                return VrMessages.Category_ElectricComponents;
            }
        }

        public override VrResult Execute(PVProject project)
        {
            // The components are read from the project's system on every call, so a check reflects
            // the project as it stands when Execute runs.
            PVSystem system = project.System;

            // Only components of the type given to the constructor are checked.
            ArrayList compons = system.ListElectricComponents(eType);
            foreach (ElectricComponent e in compons)
            {
                // Components that are not verifiable add no message and do not affect the global
                // result.
                if (e.Verifiable())
                {
                    VrResult ok = VrResult.Error;
                    string msg = "";

                    // For a defined component, both the message text and the pass or fail outcome
                    // come from the component itself through ElectricVerifyInfo and
                    // ElectricVerify.
                    if (e.IsUndefined() == false)
                    {
                        msg = e.ElectricVerifyInfo();
                        // A VerifyResults.ResultNo outcome from the component counts as a failure. Any
                        // other outcome counts as passed.
                        ok = (e.ElectricVerify() == VerifyResults.ResultNo) ? VrResult.Error : VrResult.Ok;
                    }
                    else
                    {
                        msg = VrMessages.Text_ElectricComponentUndefined;

                        // The undefined-component text holds the placeholders %component% and
                        // %io%. The %io% placeholder gets the in or out text for components
                        // inserted before or after, and is emptied for every other insertion.
                        if ((e.GetInsertion() == ElectricInsertion.In) ||
                            (e.GetInsertion() == ElectricInsertion.Out))
                        {
                            string io = "";
                            // For example, a component inserted with ElectricInsertion.In and
                            // described as D gets D in place of %component% and the Text_In string
                            // in place of %io%.
                            io = (e.GetInsertion() == ElectricInsertion.In) ? VrMessages.Text_In : VrMessages.Text_Out;

                            msg = msg.Replace("%component%", e.Description()).Replace("%io%", io);
                        }
                        else
                        {
                            // Insertions other than In and Out leave %io% empty, so the template
                            // still reads without a dangling placeholder.
                            msg = msg.Replace("%component%", e.Description()).Replace("%io%", "");
                        }

                        // An undefined component gives a warning rather than an error.
                        ok = VrResult.Warning;
                    }

                    // The message is tied to the component's owner element.
                    Print(msg, ok, e.GetOwner());
                }
            }
            // When the system has no verifiable components of this type, no message is added and
            // the result is None, unless earlier calls on the same instance already left messages.
            return GlobalResult;
        }
    }

    internal class VerifyElectricBreaker : VerifyElectricComponent
    {
        /// <summary>
        /// Each subclass only fixes the component type to check and its description. The check
        /// itself is the one in VerifyElectricComponent.
        /// </summary>
        public VerifyElectricBreaker() : base(typeof(Breaker))
        {
        }

        /// <summary>
        /// Only the description differs between these subclasses. Category is inherited from
        /// VerifyElectricComponent, so all the component checks share one category.
        /// </summary>
        public override string Description
        {
            get
            {
                return VrMessages.Desc_ElectricBreakers;
            }
        }
    }

    internal class VerifyElectricSwitch : VerifyElectricComponent
    {
        /// <summary>
        /// The Switch type given here decides which components ListElectricComponents returns for
        /// this check.
        /// </summary>
        public VerifyElectricSwitch() : base(typeof(Switch))
        {
        }

        public override string Description
        {
            get
            {
                return VrMessages.Desc_ElectricSwitchs;
            }
        }
    }

    internal class VerifyElectricFuse : VerifyElectricComponent
    {
        /// <summary>
        /// The Fuse type given here decides which components ListElectricComponents returns for
        /// this check.
        /// </summary>
        public VerifyElectricFuse() : base(typeof(Fuse))
        {
        }

        public override string Description
        {
            get
            {
                return VrMessages.Desc_ElectricFuses;
            }
        }
    }

    internal class VerifyElectricDiode : VerifyElectricComponent
    {
        /// <summary>
        /// The Diode type given here decides which components ListElectricComponents returns for
        /// this check.
        /// </summary>
        public VerifyElectricDiode() : base(typeof(Diode))
        {
        }

        public override string Description
        {
            get
            {
                return VrMessages.Desc_ElectricDiodes;
            }
        }
    }

    internal class VerifyElectricDischarger : VerifyElectricComponent
    {
        /// <summary>
        /// The Discharger type given here decides which components ListElectricComponents returns
        /// for this check.
        /// </summary>
        public VerifyElectricDischarger() : base(typeof(Discharger))
        {
        }

        public override string Description
        {
            get
            {
                return VrMessages.Desc_ElectricDischarger;
            }
        }
    }

    internal class VerifyElectricTransformer : VerifyElectricComponent
    {
        /// <summary>
        /// The Transformer type given here decides which components ListElectricComponents returns
        /// for this check.
        /// </summary>
        public VerifyElectricTransformer() : base(typeof(Transformer))
        {
        }

        public override string Description
        {
            get
            {
                return VrMessages.Desc_ElectricTransformer;
            }
        }
    }

}
