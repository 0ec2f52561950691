/*
 * Edits one PVCable of a PVDesignProject in a DevExpress user control and shows the cable's
 * computed admissible current, dissipated power and voltage drop, with warning icons. Binding a
 * cable through Cable calls ShowCableData, which pushes every stored value into the editors; each
 * editor's EditValueChanged handler writes its value back into the cable and calls
 * ShowDimensioningCable, which recomputes the results and raises EditValueChangedEvent. The
 * normative, installation and arrangement combos form a chain: a normative change rebuilds the
 * installation and insulation lists, and an installation change rebuilds the arrangement list. For
 * these combos, a combo's Tag or lNormativeInstallations holds the values that match its items by
 * index. The EditValueChanging handlers refuse conductor counts out of range and ask before the PE
 * count drops to zero. The project must be a PVDesignProject passed to the constructor, and a
 * cable must be bound before edits reach the model.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TalsaFen.Windows;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.ElectricNormative.Cable;
using TalsaFen.Solar.Electric.Cables;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;


namespace TalsaFen.SolarApplication.Controls
{
	/// <summary>
	/// Most handlers return without doing anything while no cable is bound, so the editors can be
	/// filled before a cable is set.
	/// </summary>
	public class CableControl : XtraUserControl
	{
		#region membri
		/// <summary>
		/// Every access to CableNorm or to project properties casts this to PVDesignProject.
		/// </summary>
		private PVProject lProject;
		/// <summary>
		/// The cable being edited. Handlers write straight into it, so the control and the caller
		/// share one object, not a copy of its values.
		/// </summary>
		private PVCable lCable;
		/// <summary>
		/// Normative enum names in the same order as the descriptions in comboBoxEditNormatives.
		/// The Normative getter and setter translate between combo index and enum through this
		/// list.
		/// </summary>
		private ArrayList lNormativeInstallations;
		/// <summary>
		/// When true, the positive and negative legs are edited as one length.
		/// textEditLen_EditValueChanged reads it to decide whether LengthMinus follows LengthPlus.
		/// </summary>
		private bool sameLength;
		#endregion

		#region Eventi

		/// <summary>
		/// Raised at the end of ShowDimensioningCable, with this control as the argument, after the
		/// warnings are updated.
		/// </summary>
		public event NotifyCableControlModifyCallback EditValueChangedEvent;

		#endregion

		#region Smart constructors

		/// <summary>
		/// No cable is bound after construction. The editors show designer defaults until Cable is
		/// set.
		/// </summary>
		public CableControl(PVProject prj)
		{
			lProject = prj;
			
			// Init casts Project to PVDesignProject, so the project must be stored first and must
			// be of that type, or the cast throws InvalidCastException.
			Init();
		}
		
		/// <summary>
		/// Fills only the fixed lists: sections and normatives. The installation, arrangement and
		/// insulation lists depend on the chosen normative, so the normative change handler fills
		/// them later.
		/// </summary>
		public void Init()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// The phase, PE and neutral combos offer the same section list.
			foreach (double section in CableProperties.COMMON_SECTIONS)
			{
				// Each section is added as a boxed double. The section handlers still read the
				// combo Text, not the item, when they store the area.
				double _section = section;
				
				comboBoxEditAreaPhase.Properties.Items.Add(_section);
				comboBoxEditAreaPE.Properties.Items.Add(_section);
				comboBoxEditAreaNeutral.Properties.Items.Add(_section);
			}
			
			// The descriptions shown here and the names in lNormativeInstallations are matched by
			// position. Normative reads the name at the combo's SelectedIndex.
			ArrayList lista = ((PVDesignProject)(this.Project)).CableNorm.NormDescList;
			comboBoxEditNormatives.Properties.Items.AddRange(lista);
			
			// NormCablesList must have the same length and order as NormDescList for the index
			// mapping in Normative to hold.
			lNormativeInstallations = ((PVDesignProject)(this.Project)).CableNorm.NormCablesList;
		}
		#endregion

		#region Pannelli di contenimento
		
		/// <summary>
		/// A null panel hides and detaches the control; otherwise the control fills the panel.
		/// </summary>
		public void SetParentPanel(Panel panel)
		{
			// Setting Parent to null removes the control from the panel's Controls collection, so
			// it can be attached to another panel later.
			if (panel==null)
			{
				this.Visible = false;
				this.Parent = null;
			}
			else 
			{
				this.Parent = panel;
				this.Dock = DockStyle.Fill;
				this.Visible = true;
			}
		}
		
		#endregion

		#region Funzioni di inizializzazione dei controlli


		/// <summary>
		/// Rebuilds the installation combo for a normative and cable type. CableNorm supplies three
		/// parallel lists: images, descriptions and installation enum names. The two flags tell
		/// CableNorm whether the type is unipolar or multipolar.
		/// </summary>
		private void UpdateInstallations(NormativeCableType nType, CableType cType)
		{
			imageComboBoxEditInstallations.Properties.Items.Clear();
			// Both lists are cleared together so that each item's ImageIndex, taken as the last
			// index after adding, points at its own image.
			imageListInstallation.Images.Clear();

			ArrayList lImageList = ((PVDesignProject)(this.Project)).CableNorm.GetImageList(nType, cType == CableType.UniPolar, cType == CableType.MultiPolar);
			ArrayList lTextList = ((PVDesignProject)(this.Project)).CableNorm.GetDescriptionList(nType, cType == CableType.UniPolar, cType == CableType.MultiPolar);
			ArrayList lInstallList = ((PVDesignProject)(this.Project)).CableNorm.GetInstallationList(nType, cType == CableType.UniPolar, cType == CableType.MultiPolar);

			// Tag holds the installation enum names in item order, and the Installation property
			// maps SelectedIndex through it.
			imageComboBoxEditInstallations.Tag = lInstallList;


			// The combo is filled only when the description and image lists exist and have equal
			// length. lInstallList is read with the same index, so it must be at least as long.
			// Otherwise the combo stays empty and the arrangement list is not refreshed.
			if (lTextList != null && lImageList != null && lImageList.Count == lTextList.Count)
			{
				for (int i = 0; i < lImageList.Count; i++)
				{
					ImageComboBoxItem item = new ImageComboBoxItem();

					item.Description = (String)lTextList[i];
					// The item value is the enum name as a string. The Installation property
					// compares names, not enum values.
					item.Value = (String)lInstallList[i];
					if (lImageList[i] != null)
					{
						// An image that cannot be decoded is skipped, and the item is still added
						// without an image.
						try
						{
							// The MemoryStream wraps the byte array. Write copies the same bytes
							// over themselves and leaves the position at the end, so Position is
							// reset before Image.FromStream reads from the start.
							byte[] list = new byte[] { };
							list = (byte[])lImageList[i];
							MemoryStream mstr = new MemoryStream(list, 0, list.Length);
							mstr.Write(list, 0, list.Length);
							mstr.Position = 0;
							imageListInstallation.Images.Add(Image.FromStream(mstr));
							item.ImageIndex = imageListInstallation.Images.Count - 1;
						}
						catch (Exception)
						{
						
						}
					}
					imageComboBoxEditInstallations.Properties.Items.Add(item);
				}

				if (this.Cable != null)
				{
					// An undefined installation on the cable falls back to no installation (CbIn_None).
					// Selecting it raises the combo's change handler, which writes the
					// installation back to the cable.
					this.Installation = Cable.Properties.Installation == CableInstallation.UNDEFINED ? CableInstallation.CbIn_None : Cable.Properties.Installation;
				}

				// Reads the installation back from the combo, so it uses the selection just made.
				// If nothing is selected, UNDEFINED is passed, and because it differs from
				// CbIn_None an arrangement list is still requested.
				UpdateArrangement(nType, this.Installation, cType);
			}
			
			
			
		}
		
		/// <summary>
		/// Rebuilds the arrangement combo. Its Tag holds CableArrangement objects, and the combo
		/// holds their descriptions at the same indices.
		/// </summary>
		private void UpdateArrangement(NormativeCableType nType, CableInstallation cInst, CableType cType)
		{
			comboBoxEditArrangement.Properties.Items.Clear();
			// No installation means no arrangement list. The cable is marked Arr_None, which the
			// Arrangement setter turns into an empty selection.
			if (cInst != CableInstallation.CbIn_None)
			{
				ArrayList lista = ((PVDesignProject)(this.Project)).CableNorm.ArrangementList(nType, cInst, cType);
				if (lista != null)
				{
					// The tag is replaced only when a list comes back. In the other branches the
					// Arr_None write clears the selection, so the getter reads UNDEFINED whatever
					// the tag holds.
					comboBoxEditArrangement.Tag = lista;

					foreach (CableArrangement item in lista)
					{
						comboBoxEditArrangement.Properties.Items.Add(item.Description);
					}

					// A default arrangement is picked only while the control is visible and
					// nothing is selected. While the control is hidden, the list stays without a
					// selection.
					if (this.Arrangement == CableArrangementType.UNDEFINED && this.Visible)
					{
						// Selecting index 0 raises the arrangement handler, which stores the first
						// arrangement in the cable and recomputes.
						comboBoxEditArrangement.SelectedIndex = 0;
					}
					// An empty list means this installation offers no arrangement choice.
					if (lista.Count == 0)
						this.Arrangement = CableArrangementType.Arr_None;
					// With a single option there is nothing to choose, so the combo is disabled.
					comboBoxEditArrangement.Enabled = (lista.Count == 1 ? false : true);

				}
				else this.Arrangement = CableArrangementType.Arr_None;
				
			}
			else this.Arrangement = CableArrangementType.Arr_None;
		}

		#endregion

		#region Proprietà read/write

		#region Cavo

		/// <summary>
		/// Null is accepted. ShowCableData then does nothing, and the editors keep the previous
		/// cable's values.
		/// </summary>
		public PVCable Cable
		{
			get { return lCable; }
			// Setting the cable refreshes every editor. The change handlers fired by this write
			// the same values back into the cable and recalculate.
			set { lCable = value; ShowCableData(); }
		}

		/// <summary>
		/// Replacing the project does not refill the normative list that Init built from the first
		/// project.
		/// </summary>
		public PVProject Project {
			get { return lProject; }
			set { lProject = value; }
		}

		/// <summary>
		/// The getter reports only the voltage editor.
		/// </summary>
		public bool EnableInputElectric {
			// The three electric editors are always switched together, so reading the voltage
			// editor stands for all three.
			get { return textEditVoltage.Enabled; }
			set {
				textEditVoltage.Enabled = value;
				textEditCurrent.Enabled = value;
				textEditCurrentCC.Enabled = value;
			}
		}
		public bool EnableLength {
			get { return textEditLenNegative.Properties.ReadOnly; }
			set
			{
				// Disabling length editing makes both length editors read-only and shows the
				// length icon, whose tooltip is set in InitializeComponent.
				textEditLenNegative.Properties.ReadOnly = !value;
				textEditLenPositive.Properties.ReadOnly = !value;
				pictureEditLenWarning.Visible = !value;
			}
		}

		/// <summary>
		/// The limit comes from the normative and insulation in p. The value is clamped only when a
		/// cable is bound.
		/// </summary>
		private void SetMaxTemperature(CableProperties p)
		{
			
			if (this.Cable != null)
			{
				// The limit also replaces any higher ceiling, such as the designer maximum of 80,
				// so the spin can never go above it.
				double maxTemp = (this.Project as PVDesignProject).CableNorm.GetMaxTemperature(p.Normative, p.Insulation);
				
				// The value is clamped before MaxValue is lowered, so the editor never holds a
				// value above its limit. With 70 °C shown and a limit of 60, the value becomes 60
				// and then the maximum becomes 60.
				if (spinEditTemperature.Value > (decimal)maxTemp)
				{
					spinEditTemperature.Value = (decimal)maxTemp;
				}
				spinEditTemperature.Properties.MaxValue = (decimal)maxTemp;
			}
		}


		/// <summary>
		/// With no PE conductor, the warning replaces the section label and combo.
		/// </summary>
		public bool ShowWarningPE
		{
			// Write-only. Callers set it from Cable.NPEConductors == 0.
			set
			{
				bool val = value;
				pictureEditPEWarning.Visible = val;
				labelControlPEWarning.Visible = val;
				labelControlPE.Visible = !val;
				comboBoxEditAreaPE.Visible = !val;
			}
		}
		#endregion

		#region Dati controlli Cavo 

		public String EditVoltage
		{
			// The getter calls ToString on EditValue, so it throws NullReferenceException while
			// the editor holds null.
			get { return textEditVoltage.EditValue.ToString(); }
			set { textEditVoltage.EditValue = value; }
		}

		public String EditCurrent
		{
			get { return textEditCurrent.EditValue.ToString(); }
			set { textEditCurrent.EditValue = value; }
		}

		public String EditCurrentCC
		{
			get { return textEditCurrentCC.EditValue.ToString(); }
			set { textEditCurrentCC.EditValue = value; }
		}

		/// <summary>
		/// The object-typed properties below write straight into an editor. A new value raises that
		/// editor's EditValueChanged handler and, through it, updates the cable and recomputes.
		/// </summary>
		public object EditLenPositive
		{
			get { return textEditLenPositive.EditValue; }
			set { textEditLenPositive.EditValue = value;}
		}
		public object EditLenNegative
		{
			get { return textEditLenNegative.EditValue; }
			set { textEditLenNegative.EditValue = value; }
		}

		public object EditSectPhase
		{
			get { return comboBoxEditAreaPhase.EditValue; }
			set { comboBoxEditAreaPhase.EditValue = value; }
		}

		public object EditNPositiveCond
		{
			get { return spinEditNPositiveCond.EditValue; }
			set { spinEditNPositiveCond.EditValue = value; }
		}

		public object EditNPECond
		{
			get { return spinEditNPECond.EditValue; }
			set { spinEditNPECond.EditValue = value; }
		}

		public object EditNNeutralCond
		{
			get { return spinEditNCondNeutral.EditValue; }
			set { spinEditNCondNeutral.EditValue = value; }
		}

		public object EditSectNeutral
		{
			get { return comboBoxEditAreaNeutral.EditValue; }
			set {comboBoxEditAreaNeutral.EditValue = value; }
		}


		public object EditSectPE
		{
			get { return comboBoxEditAreaPE.EditValue; }
			set { comboBoxEditAreaPE.EditValue = value; }
		}

		public object EditNCircuit
		{
			get { return spinEditNCircuit.EditValue; }
			set { spinEditNCircuit.EditValue = value; }
		}

		public object EditTemperature
		{
			get { return spinEditTemperature.EditValue; }
			set { spinEditTemperature.EditValue = value; }
		}

		/// <summary>
		/// The Cu and Al radio buttons share groupBoxMaterial. Checking one unchecks the other, and
		/// both raise CheckedChanged.
		/// </summary>
		public bool Copper
		{
			get { return radioButtonCu.Checked; }
			set { radioButtonCu.Checked = value; }
		}

		public bool Aluminium
		{
			get { return radioButtonAl.Checked; }
			set { radioButtonAl.Checked = value; }
		}

		/// <summary>
		/// The type buttons share groupBoxType. Checking one unchecks the other and raises
		/// radioButtonTypeCable_CheckedChanged twice.
		/// </summary>
		public bool UniPolar
		{
			get { return radioButtonUniPol.Checked; }
			set { radioButtonUniPol.Checked = value; }
		}

		public bool MultiPolar
		{
			get { return radioButtonMultiPol.Checked; }
			set { radioButtonMultiPol.Checked = value; }
		}


		/// <summary>
		/// ShowCableData writes the insulation enum name as a string. The insulation handler parses
		/// the value back with Enum.Parse.
		/// </summary>
		public object EditInsulating
		{
			get { return comboBoxEditInsulating.EditValue; }
			set { comboBoxEditInsulating.EditValue = value; }
		}

		#endregion

		#region Dati controlli Normative 
		public NormativeCableType Normative
		{
			get
			{
				// A SelectedIndex of -1 means nothing is selected. Any other index is read from
				// lNormativeInstallations, the list parallel to the combo items.
				int index = comboBoxEditNormatives.SelectedIndex;
				if (index != -1)
				{
					String _norm = (String)lNormativeInstallations[index];

					// Enum.Parse throws if the stored name is not a NormativeCableType member.
					return (NormativeCableType)Enum.Parse(typeof(NormativeCableType), _norm);
				}
				else return NormativeCableType.UNDEFINED;
					
			}
			set
			{
				NormativeCableType _value = value;
				if (_value != NormativeCableType.UNDEFINED)
				{
					// The enum name is looked up by string, so the names in NormCablesList must
					// match NormativeCableType member names exactly.
					String _norm = _value.ToString();
					// A name missing from the list gives -1, which clears the selection. UNDEFINED
					// leaves the selection as it is.
					int index = lNormativeInstallations.IndexOf(_norm);
					comboBoxEditNormatives.SelectedIndex = index;
				}
			}
		}
		
		public CableInstallation Installation
		{
			get
			{
				int index = imageComboBoxEditInstallations.SelectedIndex;
				ArrayList lInstallList = (ArrayList)imageComboBoxEditInstallations.Tag;
				// The bounds check guards against a tag list shorter than the combo, which gives
				// UNDEFINED rather than an exception.
				if (index != -1 && lInstallList != null && index < lInstallList.Count)
				{
					String _inst = (String)lInstallList[index];

					// Enum.Parse throws if the stored name is not a CableInstallation member.
					return (CableInstallation)Enum.Parse(typeof(CableInstallation), _inst);
				}
				else return CableInstallation.UNDEFINED;

			}
			set
			{
				CableInstallation _value = value;
				// UNDEFINED clears the selection. A value missing from the current list leaves the
				// selection unchanged.
				if (_value != CableInstallation.UNDEFINED)
				{
					ArrayList lInstallList = (ArrayList)imageComboBoxEditInstallations.Tag;
					if (lInstallList != null)
					{
						for (int i = 0; i < lInstallList.Count; i++)
						{
							// Compares by enum name. The first match wins, so a duplicate name in
							// the list can never be selected at its later position.
							if (((String)lInstallList[i]) == _value.ToString())
							{
								imageComboBoxEditInstallations.SelectedIndex = i;
								break;
							}
						}
					}
				}
				else imageComboBoxEditInstallations.SelectedIndex = -1;

			}
		}

		public CableArrangementType Arrangement
		{

			get
			{
				int index = comboBoxEditArrangement.SelectedIndex;
				ArrayList lista = (ArrayList)comboBoxEditArrangement.Tag;
				if (index != -1 && lista != null && index < lista.Count)
				{
					// Returns the Type of the CableArrangement stored at the same index as the
					// selected description.
					return ((CableArrangement)lista[index]).Type;

				}
				else return CableArrangementType.UNDEFINED;

			}
			set
			{
				CableArrangementType _value = value;
				// Both UNDEFINED and Arr_None clear the selection, so Arr_None reads
				// back as UNDEFINED.
				if (_value != CableArrangementType.UNDEFINED && _value != CableArrangementType.Arr_None)
				{
					ArrayList lista = (ArrayList)comboBoxEditArrangement.Tag;
					if (lista != null)
					{
						for (int i = 0; i < lista.Count; i++)
						{
							if (((CableArrangement)lista[i]).Type == _value)
							{
								comboBoxEditArrangement.SelectedIndex = i;
								break;
							}
						}
					}
				}
				else comboBoxEditArrangement.SelectedIndex = -1;
			}
		}

		#endregion

		#region Dati codifica

		public String EditFeatureProducer
		{
			// The placeholder text and "" map onto each other, so an empty manufacturer shows the
			// placeholder and the placeholder reads back as "".
			get { return labelFeatureProducer.Text == TalsaFen.SolarApplication.Messages.TEXT_ProducerUndefined ? "" : labelFeatureProducer.Text; }
			set
			{
				if (value == "") labelFeatureProducer.Text = TalsaFen.SolarApplication.Messages.TEXT_ProducerUndefined;
				else labelFeatureProducer.Text = value;
			}
		}

		public String EditFeatureModel
		{
			get { return labelFeatureModel.Text == TalsaFen.SolarApplication.Messages.TEXT_ModelUndefined ? "" : labelFeatureModel.Text; }
			set
			{
				if (value == "") labelFeatureModel.Text = TalsaFen.SolarApplication.Messages.TEXT_ModelUndefined;
				else labelFeatureModel.Text = value;
			}
		}

	
		public String EditFeatureCode
		{
			get { return labelFeatureCode.Text == TalsaFen.SolarApplication.Messages.TEXT_CodeUndefined ? "" : labelFeatureCode.Text; }
			set
			{
				if (value == "") labelFeatureCode.Text = TalsaFen.SolarApplication.Messages.TEXT_CodeUndefined;
				else labelFeatureCode.Text = value;
			}
		}
		#endregion

		#endregion

		#region Funzioni di visibilità dei dati in funzione della normativa

		/// <summary>
		/// Callers check that Cable is not null before calling this method.
		/// </summary>
		private void UpdateControlText()
		{
			// This is cached because the length handler reads it on every edit. It changes only
			// when the cable data is shown again.
			sameLength = Cable.IsSameLength();

			

			// AC cables label the conductor group as phases, and other cables label it as
			// plus/minus conductors. The neutral group is shown only for AC.
			groupBoxCondPlusMinus.Text = (Cable.IsAc ? TalsaFen.SolarApplication.Messages.TEXT_Phase : TalsaFen.SolarApplication.Messages.TEXT_CondPlusMinus);
			groupBoxNeutral.Visible = Cable.IsAc;
			
			// With equal lengths only one length is edited, so the negative field is hidden and
			// the positive label drops its polarity.
			labelControlLenNegative.Visible = !sameLength;
			textEditLenNegative.Visible = !sameLength;

			labelControlLenPositive.Text = (sameLength ? TalsaFen.SolarApplication.Messages.TEXT_Lenght : TalsaFen.SolarApplication.Messages.TEXT_LenghtPositive);
			
			
			// A cable stored without PE conductors shows the PE warning as soon as it is
			// displayed, not only after an edit.
			ShowWarningPE = (Cable.NPEConductors == 0);

			// Short-circuit current is edited only for DC cables.
			textEditCurrentCC.Visible = !Cable.IsAc;
			labelControlCurrentCC.Visible = !Cable.IsAc;
		}

		
		/// <summary>
		/// Does nothing without a cable. The final ShowDimensioningCable call recomputes once every
		/// editor holds the cable's values, whichever handlers fired along the way.
		/// </summary>
		public void ShowCableData()
		{
			if (this.Cable != null)
			{
				// This runs before any editor is written, so sameLength and the group visibility
				// are already right when the length handler fires.
				UpdateControlText();

				// Normative is written first because, when it changes, its handler rebuilds the
				// installation and insulation lists that the next setters and EditInsulating
				// search. Installation comes before Arrangement because an installation change
				// rebuilds the arrangement list.
				this.Normative = Cable.Properties.Normative;
				this.Installation = Cable.Properties.Installation;
				this.Arrangement = Cable.Properties.Arrangement;

				// Voltage and currents go in as strings. Their handlers parse them with
				// Double.TryParse, and unparsable text gives 0.
				this.EditVoltage = Cable.Voltage.ToString();
				this.EditCurrent = Cable.Current.ToString();
				this.EditCurrentCC = Cable.MaxCurrent.ToString();

				// UpdateControlText has already set sameLength, so the length handler fired by
				// this assignment copies the positive length into LengthMinus only when both legs
				// are equal. The negative length is written afterwards and shows the resulting
				// value.
				this.EditLenPositive = Cable.LengthPlus;

				// The stored PE and neutral sections are read before the phase section goes in,
				// because the phase-change handler writes its proposed sections into the cable.
				// The stored values then overwrite any section that the handler proposes.
				double storedAreaPE = Cable.AreaPE;
				double storedAreaNeutral = Cable.IsAc ? ((PVCableAC)Cable).AreaNeutral : 0;
				this.EditSectPhase = Cable.Area;
				this.EditNPositiveCond = Cable.NPhaseConductors;
				this.EditSectPE = storedAreaPE;
				this.EditNPECond = Cable.NPEConductors;
				this.EditLenNegative = Cable.LengthMinus;
				this.EditNCircuit = Cable.Properties.NCircuit;
				this.EditTemperature = Cable.Properties.Temperatue;

				// The insulation combo was refilled when the normative was written above, so this
				// name is looked up in the list for the cable's normative.
				this.EditInsulating = Cable.Properties.Insulation.ToString();


				this.EditFeatureProducer = Cable.Properties.Feature.Manufacturer;
				this.EditFeatureModel = Cable.Properties.Feature.Model;
				this.EditFeatureCode = Cable.Properties.Feature.DBCode;

                // Both setters run, so a material that is neither Cu nor Al leaves both buttons
                // unchecked.
                this.Copper = Cable.Material == PVCableMaterial.Cu;
                this.Aluminium = Cable.Material == PVCableMaterial.Al;

                this.UniPolar = Cable.CableType == CableType.UniPolar;
                this.MultiPolar = Cable.CableType == CableType.MultiPolar;

                // IsAc implies that the cable is a PVCableAC, and the casts below rely on that.
                if (Cable.IsAc)
                {
                    this.EditSectNeutral = storedAreaNeutral;
                    this.EditNNeutralCond = ((PVCableAC)Cable).NNeutralConductors;
                }

                this.ShowDimensioningCable();
			}
		}

		/// <summary>
		/// Recomputes the three results from the cable. Each result has an editor and a
		/// not-computable label, and exactly one of the two is shown. The warning icons are then
		/// updated and listeners are notified. Every EditValueChanged handler ends by calling it.
		/// </summary>
		public void ShowDimensioningCable()
		{
			if (this.Cable != null)
			{
				// For AC cables the line type is taken from the project system before any value is
				// computed.
				if (Cable.IsAc)
				{
					((PVCableAC)Cable).LineType = Project.System.ConnectionType;
				}
				// The admissible current needs the project's cable norm. Its non-positive values
				// are status codes, handled below.
				double admissibleCurrent = this.Cable.GetAdmissibleCurrent((this.Project as PVDesignProject).CableNorm);
				
				double powerWaste = this.Cable.DissipatePower;

				double dropVoltage = this.Cable.DropVoltage;

				// mostro il valore della corrente ammissibile
				textEditAdmissibleCurrent.Visible = (admissibleCurrent > 0);
				labelCAdmNotCalc.Visible = (admissibleCurrent <= 0);

				// mostro la potenza dissipata
				textEditDissipatePower.Visible = (powerWaste != PVCable.NORESULT);
				labelPowNotCalc.Visible = (powerWaste == PVCable.NORESULT);

				// mostro la caduta di tensione
				textEditDropVoltage.Visible = (dropVoltage != PVCable.NORESULT);
				labelBdNotCalc.Visible = (dropVoltage == PVCable.NORESULT);
				

				// Non-positive results write an empty string, so a hidden editor never holds a
				// code such as -2.
				textEditAdmissibleCurrent.EditValue = (admissibleCurrent <= 0 ? "" : admissibleCurrent.ToString());
				// Power is shown rounded to two decimals, so 12.3456 W becomes 12.35.
				textEditDissipatePower.EditValue = (powerWaste == PVCable.NORESULT ? "" : Math.Round(powerWaste, 2).ToString());
				// The drop editor uses the numeric mask P, a percent format.
				textEditDropVoltage.EditValue = (dropVoltage == PVCable.NORESULT ? "" : dropVoltage.ToString());

				if (admissibleCurrent > 0)
				{
					// The overload warning compares the cable current against Capacity of the
					// cable properties, not against the admissible current displayed above.
					double cableRating = (this.Project as PVDesignProject).CableNorm.Capacity(this.Cable.Properties);
					// Example: with a current of 25 A and a capacity of 20 A, 25 > 20, so the
					// warning shows. With 18 A it is hidden.
					pictureEditCurrentWarning.Visible = (this.Cable.Current > cableRating);
				}
				else 
				{
					// Non-positive results are codes: 0 means the section is not admissible, -2
					// means the cable type is not admissible, and NORESULT means not computable.
					// Any other non-positive value keeps the previous label text. The warning is
					// shown in every one of these cases.
					if (admissibleCurrent == 0)
					{
							labelCAdmNotCalc.Text = TalsaFen.SolarApplication.Messages.TEXT_SectionNotAdmissible;
					}
					else if (admissibleCurrent == -2)
					{
						labelCAdmNotCalc.Text = TalsaFen.SolarApplication.Messages.TEXT_TypeNotAdmissible;
					}
					else if (admissibleCurrent == PVCable.NORESULT)
					{
						labelCAdmNotCalc.Text = TalsaFen.SolarApplication.Messages.TEXT_NotComputable;
					}
					pictureEditCurrentWarning.Visible = true;
				}


				// If the drop cannot be computed, the warning stays visible. Otherwise it shows
				// when the drop exceeds the project's CableMaxDownVoltage.
				if (dropVoltage != PVCable.NORESULT)
				{
					double voltageDropDownLimit = (double)(this.Project as PVDesignProject).Properties.CableMaxDownVoltage;
					// This compares DropVoltage read again from the cable against the limit cast
					// to double.
					pictureEditDropVoltageWarning.Visible = (this.Cable.DropVoltage > voltageDropDownLimit);
				}
				else pictureEditDropVoltageWarning.Visible = true;

				// This is raised after every recalculation, so listeners see the state after each
				// single field edit.
				if (this.EditValueChangedEvent != null)
				{
					this.EditValueChangedEvent(this);
				}
			}
		}

		#endregion

		#region Metodi associati agli eventi dei controlli
		
		#region Cavo

		
		/// <summary>
		/// This runs once for each radio button on a switch. Both calls read radioButtonCu, so they
		/// write the same material.
		/// </summary>
		private void radioButtonMaterial_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				// Example: clicking Al fires Cu (now unchecked) and then Al (now checked). Both
				// calls see Cu unchecked and store Al.
				this.Cable.Material = radioButtonCu.Checked ? PVCableMaterial.Cu : PVCableMaterial.Al;
				this.ShowDimensioningCable();
			}
		}

		/// <summary>
		/// Unlike the material handler, this one compares with the type held before the call,
		/// because it rebuilds lists and must do so only once.
		/// </summary>
		private void radioButtonTypeCable_CheckedChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				CableType oldType = Cable.CableType;

				Cable.CableType = radioButtonUniPol.Checked ? CableType.UniPolar : CableType.MultiPolar;

				// Both radio buttons raise CheckedChanged on a single switch. Comparing with the
				// type held before this call makes only the first call rebuild the installation
				// list, because the second call finds the cable already updated.
				if ((oldType == CableType.MultiPolar && radioButtonUniPol.Checked) ||
					(oldType == CableType.UniPolar && !radioButtonUniPol.Checked))
				{
					// UpdateInstallations may select an installation through its own setter. The
					// next line then overrides that selection with CbIn_None.
					UpdateInstallations(Cable.Properties.Normative, Cable.Properties.Type);
					// A type change always restarts from no installation, whatever was selected
					// before.
					this.Installation = CableInstallation.CbIn_None;
				}
				this.ShowDimensioningCable();
			}
		}

		/// <summary>
		/// Stores the phase section from the combo text. Unparsable or empty text gives an area of
		/// 0.
		/// </summary>
		private void comboBoxEditSectPositive_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				double _area;
				Double.TryParse(comboBoxEditAreaPhase.Text, out _area);
				this.Cable.Area = _area;

				this.ShowDimensioningCable();
			}
		}

		/// <summary>
		/// This runs before the new phase section is committed. Its proposals go into the neutral
		/// and PE combos, whose handlers store them in the cable.
		/// </summary>
		private void comboBoxEditAreaPhase_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// This runs only when a value replaces an existing one, not on the first fill. The
			// neutral section (AC only) and the PE section follow the phase section through
			// AutoSectionChoice.
			if (e.OldValue != null && e.NewValue != null && e.OldValue != e.NewValue)
			{
				double _area;
				Double.TryParse(e.NewValue.ToString(), out _area);
				if (this.Cable.IsAc)
				{
					// Example: if AutoSectionChoice maps 16 mm² to some section S, the neutral and
					// PE combos both receive S as text.
					this.EditSectNeutral = PVCable.AutoSectionChoice(_area).ToString();
				}
				this.EditSectPE = PVCable.AutoSectionChoice(_area).ToString();
			}
		}

		private void comboBoxEditAreaPE_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				double _area;
				Double.TryParse(comboBoxEditAreaPE.Text, out _area);
				// Unparsable or empty PE text gives an area of 0.
				this.Cable.AreaPE = _area;

				this.ShowDimensioningCable();
			}
		}

		private void comboBoxEditAreaNeutral_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null && this.Cable.IsAc)
			{
				double _area;
				Double.TryParse(comboBoxEditAreaNeutral.Text, out _area);
				((PVCableAC)Cable).AreaNeutral = _area;
				this.ShowDimensioningCable();
			}
		}

		/// <summary>
		/// Both length editors share this handler, and sender tells which leg changed. A null
		/// EditValue is ignored, so clearing an editor leaves the cable length unchanged.
		/// </summary>
		private void textEditLen_EditValueChanged(object sender, EventArgs e)
		{
			TextEdit te = sender as TextEdit;

			if ((Cable != null) && (te.EditValue != null))
			{
				// The value may use "." as separator while TryParse follows the current culture,
				// so the dot is swapped for the culture's separator first. With "," as separator,
				// "12.5" becomes "12,5" and parses as 12.5 m. Unparsable text gives a length of 0.
				String nFormatSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;

				double _len = 0;
				Double.TryParse(te.EditValue.ToString().Replace(".", nFormatSeparator), out _len);

				if (sender == textEditLenPositive)
				{
					Cable.LengthPlus = _len;
					// se i due cavi hanno uguale lunghezza, aggiorno anche la lunghezza minus
					if (sameLength)
					{
						Cable.LengthMinus = _len;
					}
				}
				else
				{
					Cable.LengthMinus = _len;
				}
				this.ShowDimensioningCable();
			}
		}

		private void spinEditNCond_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				int _ncond;
				// The spin uses the integer mask N00, so its text parses as a whole number.
				// Unparsable text gives 0 conductors.
				Int32.TryParse(((SpinEdit)sender).Text, out _ncond);
				Cable.NPhaseConductors = _ncond;
				this.ShowDimensioningCable();
			}
		}

		private void spinEditNPECond_EditValueChanged(object sender, EventArgs e)
		{
			// Unlike the phase count, a null EditValue is skipped here, so the cable keeps its
			// previous PE count.
			if (this.Cable != null && ((SpinEdit)sender).EditValue != null)
			{
				int _ncond;
				Int32.TryParse(((SpinEdit)sender).Text, out _ncond);
				Cable.NPEConductors = _ncond;
				// The PE warning is refreshed here because this count can reach 0.
				ShowWarningPE = (Cable.NPEConductors == 0);
				this.ShowDimensioningCable();
			}
		}

		private void spinEditNCondNeutral_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null && this.Cable.IsAc)
			{
				int _ncond;
				Int32.TryParse(((SpinEdit)sender).Text, out _ncond);
				((PVCableAC)Cable).NNeutralConductors = _ncond;
				this.ShowDimensioningCable();
			}
		}


		private void spinEditNCircuit_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null && ((SpinEdit)sender).EditValue != null)
			{
				int _circuits = 1;
				// The value is parsed from EditValue rather than Text, which avoids depending on
				// the editor's display mask.
				Int32.TryParse(((SpinEdit)sender).EditValue.ToString(), out _circuits);
				Cable.Properties.NCircuit = _circuits;
				this.ShowDimensioningCable();
			}
		}


		private void textEditVoltage_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				double _volts;
				Double.TryParse(((TextEdit)sender).EditValue.ToString(), out _volts);
				Cable.Voltage = _volts;
				this.ShowDimensioningCable();
			}
		}

		private void textEditCurrent_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				double _amp;
				Double.TryParse(((TextEdit)sender).EditValue.ToString(), out _amp);
				Cable.Current = _amp;
				this.ShowDimensioningCable();
			}
		}

		private void textEditCurrentCC_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				double _amp;
				Double.TryParse(((TextEdit)sender).EditValue.ToString(), out _amp);
				Cable.MaxCurrent = _amp;
				this.ShowDimensioningCable();
			}
		}

		#endregion

		#region Normativa

		/// <summary>
		/// Applies a normative change in order: store the normative, clear the insulation list,
		/// rebuild installations and insulations, then recompute the temperature limit and the
		/// results.
		/// </summary>
		private void comboBoxEditNormatives_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				Cable.Properties.Normative = this.Normative;
				// The insulation list is emptied before the branch, so with NONE it stays empty.
				comboBoxEditInsulating.Properties.Items.Clear();
				this.comboBoxEditInsulating.SelectedIndex = -1;

				// With no normative (NONE) the cable's installation is fixed to CbIn_None, no installation is
				// selected, and the insulation list is left empty.
				if (Cable.Properties.Normative == NormativeCableType.NONE)
				{
					// This writes the cable directly because the installation combo may still hold
					// items from an earlier normative.
					Cable.Properties.Installation = CableInstallation.CbIn_None;
					imageComboBoxEditInstallations.SelectedIndex = -1;
				}
				else
				{
					// The old selection is cleared before the list is rebuilt for the new
					// normative.
					this.Installation = CableInstallation.UNDEFINED;
					UpdateInstallations(Cable.Properties.Normative, Cable.Properties.Type);
					comboBoxEditInsulating.Properties.Items.AddRange(((PVDesignProject)(this.Project)).CableNorm.GetInsulationList(Cable.Properties.Normative));
					// The cable's insulation is kept if the new list contains it; otherwise the
					// first entry is taken.
					int idx = comboBoxEditInsulating.Properties.Items.IndexOf(Cable.Properties.Insulation);

					// If the new list is empty, index 0 does not exist, so no insulation gets
					// selected.
					comboBoxEditInsulating.SelectedIndex = (idx != -1 ? idx : 0);
				}
				// The maximum temperature depends on normative and insulation, so it is recomputed
				// after both are set.
				this.SetMaxTemperature(Cable.Properties);
				this.ShowDimensioningCable();
			}
		}

		private void imageComboBoxEditInstallations_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				// Reads the installation back from the combo through the name list in its Tag. An
				// empty selection stores UNDEFINED.
				Cable.Properties.Installation = this.Installation;

				// The arrangement list depends on the new installation, so it is rebuilt before
				// recomputing.
				UpdateArrangement(Cable.Properties.Normative, Cable.Properties.Installation, Cable.Properties.Type);
				this.ShowDimensioningCable();
			}
		}

		private void comboBoxEditArrangement_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{
				// An empty selection stores UNDEFINED, even when UpdateArrangement asked for
				// Arr_None.
				Cable.Properties.Arrangement = this.Arrangement;
				this.ShowDimensioningCable();
			}
		}

		private void spinEditTemperature_EditValueChanged(object sender, EventArgs e)
		{
			if (this.Cable != null && this.EditTemperature != null)
			{
				double temp;

				// EditTemperature is a boxed decimal from the spin, and its string form parses
				// back as a double.
				Double.TryParse(this.EditTemperature.ToString(), out temp);

				Cable.Properties.Temperatue = temp;
				this.ShowDimensioningCable();
			}
		}

		private void comboBoxEditInsulating_EditValueChanged(object sender, EventArgs e)
		{
			
			if (this.Cable != null && this.EditInsulating != null)
			{
				if (this.EditInsulating != (object)"")
				{
					// Parses the selected name back into InsulationMaterial. The name must be a
					// member of that enum, or Enum.Parse throws.
					Cable.Properties.Insulation = (InsulationMaterial)Enum.Parse(typeof(InsulationMaterial), this.EditInsulating.ToString());
				}
				// The temperature limit depends on the insulation, so it is lowered here before
				// the results are recomputed.
				this.SetMaxTemperature(Cable.Properties);
				this.ShowDimensioningCable();
			}
		}

		#endregion

		#region Codifica

		private void simpleButtonCableFeature_Click(object sender, EventArgs e)
		{
			if (this.Cable != null)
			{

				// The dialog receives the cable's feature object, and the labels below read from
				// that same object after OK.
				DialogElectricComponentEdit dce = new DialogElectricComponentEdit(Project.OwnerApplication, Cable.Properties.Feature,
											   true, Project.OwnerApplication.DbUserDataPath);
				// After OK the labels are refreshed from the cable's feature.
				if (dce.ShowDialog() == DialogResult.OK)
				{
					this.EditFeatureProducer = Cable.Properties.Feature.Manufacturer;
					this.EditFeatureModel = Cable.Properties.Feature.Model;
					this.EditFeatureCode = Cable.Properties.Feature.DBCode;

					if (this.EditSectPhase != null)
					{
						double cableSection = 0;
						Double.TryParse(this.EditSectPhase.ToString(), out cableSection);
						// Example: if the combo shows 4 and the feature section is 6, the user is
						// asked, and accepting writes 6 into the phase combo.
						if (cableSection != Cable.Properties.Feature.Section)
						{
							// Accepting writes the feature's section into the combo. Its handlers
							// then update the cable area and propose PE and neutral sections.
							if (MessageWin.Confirm(TalsaFen.SolarApplication.Messages.QUESTION_DifferentCableSection, Cable.Properties.Feature.Section.ToString()))
							{
								this.EditSectPhase = Cable.Properties.Feature.Section;
							}
						}
					}
					if (Cable.Properties.Feature != null)
					{
						// A formation count of 0 or below gives no type question.
						int n = Cable.Properties.Feature.GetNFormationConductors();
						if (n > 0)
						{
							// A formation of one conductor suggests unipolar and more than one
							// suggests multipolar. At most one question is asked, because after a
							// switch to multipolar n is above 1 and the check below cannot match.
							if (UniPolar && n > 1 && MessageWin.Confirm(TalsaFen.SolarApplication.Messages.QUESTION_DifferentUnipolarFromFormation, Cable.Properties.Feature.Formation))
							{
								// Checking a type button fires the type handler, which rebuilds
								// the installation list and resets the installation to none.
								this.MultiPolar = true;
							}
							if (MultiPolar && n == 1 && MessageWin.Confirm(TalsaFen.SolarApplication.Messages.QUESTION_DifferentMultipolarFromFormation, Cable.Properties.Feature.Formation))
							{
								this.UniPolar = true;
							}
						}
					}
					
				}
			}
		}

		#endregion

		#region Validazione dei dati e integrità degli stessi

		/// <summary>
		/// Without a bound cable every change is refused, and the count can never drop below 1.
		/// </summary>
		private void spinEditNPositiveCond_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (this.Cable != null)
			{
				// non è possibile che il valore sia 0
				if (e.NewValue != null)
				{
					// The spin mask keeps the value integral, so int.Parse receives a whole
					// number.
					int numero = int.Parse(e.NewValue.ToString());
					if (numero < 1) { e.Cancel = true; return; }
				}
			}
			else e.Cancel = true;
		}

		/// <summary>
		/// Unlike the phase count, this check runs with or without a bound cable, and 0 is an
		/// allowed count.
		/// </summary>
		private void spinEditNPECond_EditValueChanging(object sender, ChangingEventArgs e)
		{
			if (e.NewValue != null)
			{
				int newNumero = int.Parse(e.NewValue.ToString());
				int oldNumero = (e.OldValue != null ? int.Parse(e.OldValue.ToString()) : 0);
				// A negative count is refused before the zero confirmation, so the question is
				// only asked for exactly 0.
				if (newNumero < 0) { e.Cancel = true; return; }
				// Going from a nonzero count to zero removes PE protection, so the user must
				// confirm, and refusing cancels the change. A null old value counts as 0 and gets
				// no question.
				if (newNumero == 0 && oldNumero != 0)
				{
					if (!MessageWin.Confirm(TalsaFen.SolarApplication.Messages.QUESTION_PEProtectionDisable)) e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// The neutral count must stay at least 1.
		/// </summary>
		private void spinEditNCondNeutral_EditValueChanging(object sender, ChangingEventArgs e)
		{
			// non è possibile che il valore sia 0
			if (e.NewValue != null)
			{
				// Any value below 1 is refused, matching the designer MinValue of 1.
				int numero = int.Parse(e.NewValue.ToString());
				if (numero < 1) e.Cancel = true;
			}
		}
		#endregion

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// Owns imageListInstallation and toolTipController, which Dispose releases through this
		/// container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl labelControlNPositiveCond;
		private DevExpress.XtraEditors.LabelControl labelControlAreaPhase;
		private DevExpress.XtraEditors.LabelControl labelControlLenPositive;
		private DevExpress.XtraEditors.TextEdit textEditLenPositive;
		private DevExpress.XtraEditors.LabelControl labelControlLenNegative;
		private DevExpress.XtraEditors.TextEdit textEditLenNegative;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAreaPhase;
		private DevExpress.XtraEditors.SpinEdit spinEditNPositiveCond;
		private System.Windows.Forms.GroupBox groupBoxType;
		private System.Windows.Forms.GroupBox groupBoxMaterial;
		private System.Windows.Forms.RadioButton radioButtonMultiPol;
		private System.Windows.Forms.RadioButton radioButtonUniPol;
		private System.Windows.Forms.RadioButton radioButtonCu;
		private System.Windows.Forms.RadioButton radioButtonAl;
		private DevExpress.XtraEditors.LabelControl labelControlVoltageDropDown;
		private DevExpress.XtraEditors.LabelControl labelControlPowerWaste;
		private DevExpress.XtraEditors.LabelControl labelControlAdmissibleCurrent;
		private DevExpress.XtraEditors.LabelControl labelControlVoltage;
		private DevExpress.XtraEditors.TextEdit textEditVoltage;
		private DevExpress.XtraEditors.LabelControl labelControlCurrent;
		private DevExpress.XtraEditors.TextEdit textEditCurrent;
		/// <summary>
		/// Shows its images from imageListInstallation as 48×48 large images, indexed by each
		/// item's ImageIndex.
		/// </summary>
		private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEditInstallations;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNormatives;
		private System.Windows.Forms.ImageList imageListInstallation;
		private DevExpress.XtraEditors.LabelControl labelControlNormative;
		private DevExpress.XtraEditors.LabelControl labelControlInstallation;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditArrangement;
		private DevExpress.XtraEditors.LabelControl labelControlArrangement;
		private DevExpress.XtraEditors.SpinEdit spinEditNCircuit;
		private DevExpress.XtraEditors.LabelControl labelControlNCircuit;
		/// <summary>
		/// Designer range is 10 to 80 in steps of 5, starting at 30. SetMaxTemperature lowers the
		/// ceiling per normative and insulation.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEditTemperature;
		private DevExpress.XtraEditors.LabelControl labelControlTemperature;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInsulating;
		private DevExpress.XtraEditors.LabelControl labelControlInsulating;
		private DevExpress.XtraEditors.PictureEdit pictureEditDropVoltageWarning;
		private DevExpress.XtraEditors.PictureEdit pictureEditCurrentWarning;
		private System.Windows.Forms.GroupBox groupBoxCondPlusMinus;
		private System.Windows.Forms.GroupBox groupBoxNormative;
		private System.Windows.Forms.GroupBox groupBoxNeutral;
		private System.Windows.Forms.GroupBox groupBoxElectricData;
		private DevExpress.XtraEditors.SpinEdit spinEditNCondNeutral;
		private DevExpress.XtraEditors.LabelControl labelControlNCondNeutral;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAreaNeutral;
		private DevExpress.XtraEditors.LabelControl labelControlAreaNeutral;
		private System.Windows.Forms.GroupBox groupBoxPE;
		/// <summary>
		/// No MinValue is set for this spin, so it can reach 0. Its changing handler asks for
		/// confirmation before accepting 0.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinEditNPECond;
		private DevExpress.XtraEditors.LabelControl labelControlNPECond;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAreaPE;
		private DevExpress.XtraEditors.LabelControl labelControlPE;
		private DevExpress.XtraEditors.LabelControl labelControlCurrentCC;
		private DevExpress.XtraEditors.TextEdit textEditCurrentCC;
		private DevExpress.XtraEditors.TextEdit textEditDropVoltage;
		private DevExpress.XtraEditors.TextEdit textEditDissipatePower;
		private DevExpress.XtraEditors.TextEdit textEditAdmissibleCurrent;
		/// <summary>
		/// The text of this label is replaced by ShowDimensioningCable for each status code. The
		/// power and drop labels keep their designer text.
		/// </summary>
		private DevExpress.XtraEditors.LabelControl labelCAdmNotCalc;
		private DevExpress.XtraEditors.LabelControl labelPowNotCalc;
		private DevExpress.XtraEditors.LabelControl labelBdNotCalc;
		private System.Windows.Forms.GroupBox groupBoxFeature;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCableFeature;
		private DevExpress.XtraEditors.LabelControl labelFeatureModel;
		private DevExpress.XtraEditors.LabelControl labelFeatureProducer;
		private DevExpress.XtraEditors.LabelControl labelFeatureCode;
		private DevExpress.XtraEditors.PictureEdit pictureEditLenWarning;
		private DevExpress.Utils.ToolTipController toolTipController;
		private DevExpress.XtraEditors.LabelControl labelControlPEWarning;
		private DevExpress.XtraEditors.PictureEdit pictureEditPEWarning;

		/// <summary>
		/// Releases the container's components before the base control disposes its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every change handler. Init calls it before filling any list,
		/// so list filling already raises the handlers, and those return early while no cable is
		/// bound.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CableControl));
			this.spinEditNPositiveCond = new DevExpress.XtraEditors.SpinEdit();
			this.comboBoxEditAreaPhase = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlNPositiveCond = new DevExpress.XtraEditors.LabelControl();
			this.labelControlAreaPhase = new DevExpress.XtraEditors.LabelControl();
			this.labelControlLenPositive = new DevExpress.XtraEditors.LabelControl();
			this.textEditLenPositive = new DevExpress.XtraEditors.TextEdit();
			this.labelControlLenNegative = new DevExpress.XtraEditors.LabelControl();
			this.textEditLenNegative = new DevExpress.XtraEditors.TextEdit();
			this.groupBoxType = new System.Windows.Forms.GroupBox();
			this.radioButtonMultiPol = new System.Windows.Forms.RadioButton();
			this.radioButtonUniPol = new System.Windows.Forms.RadioButton();
			this.groupBoxMaterial = new System.Windows.Forms.GroupBox();
			this.radioButtonCu = new System.Windows.Forms.RadioButton();
			this.radioButtonAl = new System.Windows.Forms.RadioButton();
			this.labelControlVoltageDropDown = new DevExpress.XtraEditors.LabelControl();
			this.labelControlPowerWaste = new DevExpress.XtraEditors.LabelControl();
			this.labelControlAdmissibleCurrent = new DevExpress.XtraEditors.LabelControl();
			this.labelControlCurrent = new DevExpress.XtraEditors.LabelControl();
			this.textEditCurrent = new DevExpress.XtraEditors.TextEdit();
			this.labelControlVoltage = new DevExpress.XtraEditors.LabelControl();
			this.textEditVoltage = new DevExpress.XtraEditors.TextEdit();
			this.imageComboBoxEditInstallations = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imageListInstallation = new System.Windows.Forms.ImageList(this.components);
			this.comboBoxEditNormatives = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlNormative = new DevExpress.XtraEditors.LabelControl();
			this.labelControlInstallation = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditArrangement = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlArrangement = new DevExpress.XtraEditors.LabelControl();
			this.spinEditNCircuit = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlNCircuit = new DevExpress.XtraEditors.LabelControl();
			this.spinEditTemperature = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlTemperature = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditInsulating = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlInsulating = new DevExpress.XtraEditors.LabelControl();
			this.groupBoxCondPlusMinus = new System.Windows.Forms.GroupBox();
			this.pictureEditLenWarning = new DevExpress.XtraEditors.PictureEdit();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.groupBoxNormative = new System.Windows.Forms.GroupBox();
			this.groupBoxNeutral = new System.Windows.Forms.GroupBox();
			this.spinEditNCondNeutral = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlNCondNeutral = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditAreaNeutral = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlAreaNeutral = new DevExpress.XtraEditors.LabelControl();
			this.groupBoxElectricData = new System.Windows.Forms.GroupBox();
			this.textEditDropVoltage = new DevExpress.XtraEditors.TextEdit();
			this.textEditDissipatePower = new DevExpress.XtraEditors.TextEdit();
			this.textEditAdmissibleCurrent = new DevExpress.XtraEditors.TextEdit();
			this.labelControlCurrentCC = new DevExpress.XtraEditors.LabelControl();
			this.textEditCurrentCC = new DevExpress.XtraEditors.TextEdit();
			this.pictureEditCurrentWarning = new DevExpress.XtraEditors.PictureEdit();
			this.pictureEditDropVoltageWarning = new DevExpress.XtraEditors.PictureEdit();
			this.labelCAdmNotCalc = new DevExpress.XtraEditors.LabelControl();
			this.labelPowNotCalc = new DevExpress.XtraEditors.LabelControl();
			this.labelBdNotCalc = new DevExpress.XtraEditors.LabelControl();
			this.groupBoxPE = new System.Windows.Forms.GroupBox();
			this.labelControlPEWarning = new DevExpress.XtraEditors.LabelControl();
			this.pictureEditPEWarning = new DevExpress.XtraEditors.PictureEdit();
			this.spinEditNPECond = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlNPECond = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditAreaPE = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlPE = new DevExpress.XtraEditors.LabelControl();
			this.groupBoxFeature = new System.Windows.Forms.GroupBox();
			this.labelFeatureCode = new DevExpress.XtraEditors.LabelControl();
			this.labelFeatureModel = new DevExpress.XtraEditors.LabelControl();
			this.labelFeatureProducer = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonCableFeature = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNPositiveCond.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAreaPhase.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditLenPositive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditLenNegative.Properties)).BeginInit();
			this.groupBoxType.SuspendLayout();
			this.groupBoxMaterial.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCurrent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditVoltage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditInstallations.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNormatives.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArrangement.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNCircuit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditTemperature.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInsulating.Properties)).BeginInit();
			this.groupBoxCondPlusMinus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditLenWarning.Properties)).BeginInit();
			this.groupBoxNormative.SuspendLayout();
			this.groupBoxNeutral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNCondNeutral.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAreaNeutral.Properties)).BeginInit();
			this.groupBoxElectricData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditDropVoltage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDissipatePower.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditAdmissibleCurrent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCurrentCC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditCurrentWarning.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditDropVoltageWarning.Properties)).BeginInit();
			this.groupBoxPE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPEWarning.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNPECond.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAreaPE.Properties)).BeginInit();
			this.groupBoxFeature.SuspendLayout();
			this.SuspendLayout();
			// 
			// spinEditNPositiveCond
			// 
			this.spinEditNPositiveCond.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditNPositiveCond.Location = new System.Drawing.Point(367, 54);
			this.spinEditNPositiveCond.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditNPositiveCond.Name = "spinEditNPositiveCond";
			this.spinEditNPositiveCond.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.spinEditNPositiveCond.Properties.Appearance.Options.UseBackColor = true;
			this.spinEditNPositiveCond.Properties.Appearance.Options.UseTextOptions = true;
			this.spinEditNPositiveCond.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spinEditNPositiveCond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditNPositiveCond.Properties.IsFloatValue = false;
			this.spinEditNPositiveCond.Properties.Mask.EditMask = "N00";
			this.spinEditNPositiveCond.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spinEditNPositiveCond.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditNPositiveCond.Size = new System.Drawing.Size(79, 22);
			this.spinEditNPositiveCond.TabIndex = 86;
			this.spinEditNPositiveCond.EditValueChanged += new System.EventHandler(this.spinEditNCond_EditValueChanged);
			this.spinEditNPositiveCond.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditNPositiveCond_EditValueChanging);
			// 
			// comboBoxEditAreaPhase
			// 
			this.comboBoxEditAreaPhase.Location = new System.Drawing.Point(367, 23);
			this.comboBoxEditAreaPhase.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxEditAreaPhase.Name = "comboBoxEditAreaPhase";
			this.comboBoxEditAreaPhase.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.comboBoxEditAreaPhase.Properties.Appearance.Options.UseBackColor = true;
			this.comboBoxEditAreaPhase.Properties.Appearance.Options.UseTextOptions = true;
			this.comboBoxEditAreaPhase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.comboBoxEditAreaPhase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditAreaPhase.Size = new System.Drawing.Size(79, 22);
			this.comboBoxEditAreaPhase.TabIndex = 86;
			this.comboBoxEditAreaPhase.EditValueChanged += new System.EventHandler(this.comboBoxEditSectPositive_EditValueChanged);
			this.comboBoxEditAreaPhase.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxEditAreaPhase_EditValueChanging);
			// 
			// labelControlNPositiveCond
			// 
			this.labelControlNPositiveCond.Location = new System.Drawing.Point(267, 59);
			this.labelControlNPositiveCond.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlNPositiveCond.Name = "labelControlNPositiveCond";
			this.labelControlNPositiveCond.Size = new System.Drawing.Size(75, 16);
			this.labelControlNPositiveCond.TabIndex = 87;
			this.labelControlNPositiveCond.Text = "N° conduttori";
			// 
			// labelControlAreaPhase
			// 
			this.labelControlAreaPhase.Location = new System.Drawing.Point(267, 26);
			this.labelControlAreaPhase.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlAreaPhase.Name = "labelControlAreaPhase";
			this.labelControlAreaPhase.Size = new System.Drawing.Size(87, 16);
			this.labelControlAreaPhase.TabIndex = 85;
			this.labelControlAreaPhase.Text = "Sezione [mm²]";
			// 
			// labelControlLenPositive
			// 
			this.labelControlLenPositive.Location = new System.Drawing.Point(9, 26);
			this.labelControlLenPositive.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlLenPositive.Name = "labelControlLenPositive";
			this.labelControlLenPositive.Size = new System.Drawing.Size(107, 16);
			this.labelControlLenPositive.TabIndex = 83;
			this.labelControlLenPositive.Text = "Lunghezza positivo";
			// 
			// textEditLenPositive
			// 
			this.textEditLenPositive.EditValue = "";
			this.textEditLenPositive.EnterMoveNextControl = true;
			this.textEditLenPositive.Location = new System.Drawing.Point(145, 22);
			this.textEditLenPositive.Margin = new System.Windows.Forms.Padding(4);
			this.textEditLenPositive.Name = "textEditLenPositive";
			this.textEditLenPositive.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditLenPositive.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.textEditLenPositive.Properties.Appearance.Options.UseBackColor = true;
			this.textEditLenPositive.Properties.Appearance.Options.UseForeColor = true;
			this.textEditLenPositive.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditLenPositive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditLenPositive.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditLenPositive.Properties.Mask.EditMask = "######0.0## m";
			this.textEditLenPositive.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditLenPositive.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditLenPositive.Size = new System.Drawing.Size(84, 22);
			this.textEditLenPositive.TabIndex = 82;
			this.textEditLenPositive.EditValueChanged += new System.EventHandler(this.textEditLen_EditValueChanged);
			// 
			// labelControlLenNegative
			// 
			this.labelControlLenNegative.Location = new System.Drawing.Point(9, 58);
			this.labelControlLenNegative.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlLenNegative.Name = "labelControlLenNegative";
			this.labelControlLenNegative.Size = new System.Drawing.Size(112, 16);
			this.labelControlLenNegative.TabIndex = 87;
			this.labelControlLenNegative.Text = "Lunghezza negativo";
			// 
			// textEditLenNegative
			// 
			this.textEditLenNegative.EditValue = " ";
			this.textEditLenNegative.EnterMoveNextControl = true;
			this.textEditLenNegative.Location = new System.Drawing.Point(145, 54);
			this.textEditLenNegative.Margin = new System.Windows.Forms.Padding(4);
			this.textEditLenNegative.Name = "textEditLenNegative";
			this.textEditLenNegative.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditLenNegative.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.textEditLenNegative.Properties.Appearance.Options.UseBackColor = true;
			this.textEditLenNegative.Properties.Appearance.Options.UseForeColor = true;
			this.textEditLenNegative.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditLenNegative.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditLenNegative.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditLenNegative.Properties.Mask.EditMask = "######0.0## m";
			this.textEditLenNegative.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditLenNegative.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditLenNegative.Size = new System.Drawing.Size(84, 22);
			this.textEditLenNegative.TabIndex = 86;
			this.textEditLenNegative.EditValueChanged += new System.EventHandler(this.textEditLen_EditValueChanged);
			// 
			// groupBoxType
			// 
			this.groupBoxType.Controls.Add(this.radioButtonMultiPol);
			this.groupBoxType.Controls.Add(this.radioButtonUniPol);
			this.groupBoxType.ForeColor = System.Drawing.Color.DarkGray;
			this.groupBoxType.Location = new System.Drawing.Point(15, 286);
			this.groupBoxType.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxType.Name = "groupBoxType";
			this.groupBoxType.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxType.Size = new System.Drawing.Size(133, 76);
			this.groupBoxType.TabIndex = 86;
			this.groupBoxType.TabStop = false;
			this.groupBoxType.Text = "Tipo di cavo";
			// 
			// radioButtonMultiPol
			// 
			this.radioButtonMultiPol.AutoSize = true;
			this.radioButtonMultiPol.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButtonMultiPol.Location = new System.Drawing.Point(8, 49);
			this.radioButtonMultiPol.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonMultiPol.Name = "radioButtonMultiPol";
			this.radioButtonMultiPol.Size = new System.Drawing.Size(96, 21);
			this.radioButtonMultiPol.TabIndex = 1;
			this.radioButtonMultiPol.TabStop = true;
			this.radioButtonMultiPol.Text = "Multipolare";
			this.radioButtonMultiPol.UseVisualStyleBackColor = true;
			this.radioButtonMultiPol.CheckedChanged += new System.EventHandler(this.radioButtonTypeCable_CheckedChanged);
			// 
			// radioButtonUniPol
			// 
			this.radioButtonUniPol.AutoSize = true;
			this.radioButtonUniPol.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButtonUniPol.Location = new System.Drawing.Point(8, 21);
			this.radioButtonUniPol.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonUniPol.Name = "radioButtonUniPol";
			this.radioButtonUniPol.Size = new System.Drawing.Size(87, 21);
			this.radioButtonUniPol.TabIndex = 0;
			this.radioButtonUniPol.TabStop = true;
			this.radioButtonUniPol.Text = "Unipolare";
			this.radioButtonUniPol.UseVisualStyleBackColor = true;
			this.radioButtonUniPol.CheckedChanged += new System.EventHandler(this.radioButtonTypeCable_CheckedChanged);
			// 
			// groupBoxMaterial
			// 
			this.groupBoxMaterial.Controls.Add(this.radioButtonCu);
			this.groupBoxMaterial.Controls.Add(this.radioButtonAl);
			this.groupBoxMaterial.ForeColor = System.Drawing.Color.DarkGray;
			this.groupBoxMaterial.Location = new System.Drawing.Point(156, 286);
			this.groupBoxMaterial.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxMaterial.Name = "groupBoxMaterial";
			this.groupBoxMaterial.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxMaterial.Size = new System.Drawing.Size(133, 76);
			this.groupBoxMaterial.TabIndex = 87;
			this.groupBoxMaterial.TabStop = false;
			this.groupBoxMaterial.Text = "Materiale";
			// 
			// radioButtonCu
			// 
			this.radioButtonCu.AutoSize = true;
			this.radioButtonCu.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButtonCu.Location = new System.Drawing.Point(8, 23);
			this.radioButtonCu.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonCu.Name = "radioButtonCu";
			this.radioButtonCu.Size = new System.Drawing.Size(64, 21);
			this.radioButtonCu.TabIndex = 2;
			this.radioButtonCu.TabStop = true;
			this.radioButtonCu.Text = "Rame";
			this.radioButtonCu.UseVisualStyleBackColor = true;
			this.radioButtonCu.CheckedChanged += new System.EventHandler(this.radioButtonMaterial_CheckedChanged);
			// 
			// radioButtonAl
			// 
			this.radioButtonAl.AutoSize = true;
			this.radioButtonAl.ForeColor = System.Drawing.SystemColors.ControlText;
			this.radioButtonAl.Location = new System.Drawing.Point(8, 52);
			this.radioButtonAl.Margin = new System.Windows.Forms.Padding(4);
			this.radioButtonAl.Name = "radioButtonAl";
			this.radioButtonAl.Size = new System.Drawing.Size(85, 21);
			this.radioButtonAl.TabIndex = 1;
			this.radioButtonAl.TabStop = true;
			this.radioButtonAl.Text = "Alluminio";
			this.radioButtonAl.UseVisualStyleBackColor = true;
			this.radioButtonAl.CheckedChanged += new System.EventHandler(this.radioButtonMaterial_CheckedChanged);
			// 
			// labelControlVoltageDropDown
			// 
			this.labelControlVoltageDropDown.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelControlVoltageDropDown.Location = new System.Drawing.Point(272, 90);
			this.labelControlVoltageDropDown.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlVoltageDropDown.Name = "labelControlVoltageDropDown";
			this.labelControlVoltageDropDown.Size = new System.Drawing.Size(106, 16);
			this.labelControlVoltageDropDown.TabIndex = 93;
			this.labelControlVoltageDropDown.Text = "Caduta di tensione";
			// 
			// labelControlPowerWaste
			// 
			this.labelControlPowerWaste.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelControlPowerWaste.Location = new System.Drawing.Point(272, 58);
			this.labelControlPowerWaste.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlPowerWaste.Name = "labelControlPowerWaste";
			this.labelControlPowerWaste.Size = new System.Drawing.Size(99, 16);
			this.labelControlPowerWaste.TabIndex = 92;
			this.labelControlPowerWaste.Text = "Potenza dissipata";
			// 
			// labelControlAdmissibleCurrent
			// 
			this.labelControlAdmissibleCurrent.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelControlAdmissibleCurrent.Location = new System.Drawing.Point(272, 26);
			this.labelControlAdmissibleCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlAdmissibleCurrent.Name = "labelControlAdmissibleCurrent";
			this.labelControlAdmissibleCurrent.Size = new System.Drawing.Size(121, 16);
			this.labelControlAdmissibleCurrent.TabIndex = 91;
			this.labelControlAdmissibleCurrent.Text = "Corrente ammissibile";
			// 
			// labelControlCurrent
			// 
			this.labelControlCurrent.Location = new System.Drawing.Point(11, 58);
			this.labelControlCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlCurrent.Name = "labelControlCurrent";
			this.labelControlCurrent.Size = new System.Drawing.Size(50, 16);
			this.labelControlCurrent.TabIndex = 91;
			this.labelControlCurrent.Text = "Corrente";
			// 
			// textEditCurrent
			// 
			this.textEditCurrent.EnterMoveNextControl = true;
			this.textEditCurrent.Location = new System.Drawing.Point(136, 54);
			this.textEditCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.textEditCurrent.Name = "textEditCurrent";
			this.textEditCurrent.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditCurrent.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.textEditCurrent.Properties.Appearance.Options.UseBackColor = true;
			this.textEditCurrent.Properties.Appearance.Options.UseForeColor = true;
			this.textEditCurrent.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditCurrent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditCurrent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditCurrent.Properties.Mask.EditMask = "######0.0# A";
			this.textEditCurrent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditCurrent.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditCurrent.Properties.ReadOnly = true;
			this.textEditCurrent.Size = new System.Drawing.Size(84, 22);
			this.textEditCurrent.TabIndex = 90;
			this.textEditCurrent.EditValueChanged += new System.EventHandler(this.textEditCurrent_EditValueChanged);
			// 
			// labelControlVoltage
			// 
			this.labelControlVoltage.Location = new System.Drawing.Point(11, 26);
			this.labelControlVoltage.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlVoltage.Name = "labelControlVoltage";
			this.labelControlVoltage.Size = new System.Drawing.Size(108, 16);
			this.labelControlVoltage.TabIndex = 89;
			this.labelControlVoltage.Text = "Tensione nominale";
			// 
			// textEditVoltage
			// 
			this.textEditVoltage.EnterMoveNextControl = true;
			this.textEditVoltage.Location = new System.Drawing.Point(136, 22);
			this.textEditVoltage.Margin = new System.Windows.Forms.Padding(4);
			this.textEditVoltage.Name = "textEditVoltage";
			this.textEditVoltage.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditVoltage.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.textEditVoltage.Properties.Appearance.Options.UseBackColor = true;
			this.textEditVoltage.Properties.Appearance.Options.UseForeColor = true;
			this.textEditVoltage.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditVoltage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditVoltage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditVoltage.Properties.Mask.EditMask = "######0.0# V";
			this.textEditVoltage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditVoltage.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditVoltage.Properties.ReadOnly = true;
			this.textEditVoltage.Size = new System.Drawing.Size(84, 22);
			this.textEditVoltage.TabIndex = 88;
			this.textEditVoltage.EditValueChanged += new System.EventHandler(this.textEditVoltage_EditValueChanged);
			// 
			// imageComboBoxEditInstallations
			// 
			this.imageComboBoxEditInstallations.Location = new System.Drawing.Point(141, 60);
			this.imageComboBoxEditInstallations.Margin = new System.Windows.Forms.Padding(4);
			this.imageComboBoxEditInstallations.Name = "imageComboBoxEditInstallations";
			this.imageComboBoxEditInstallations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.imageComboBoxEditInstallations.Properties.LargeImages = this.imageListInstallation;
			this.imageComboBoxEditInstallations.Size = new System.Drawing.Size(709, 50);
			this.imageComboBoxEditInstallations.TabIndex = 90;
			this.imageComboBoxEditInstallations.EditValueChanged += new System.EventHandler(this.imageComboBoxEditInstallations_EditValueChanged);
			// 
			// imageListInstallation
			// 
			this.imageListInstallation.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageListInstallation.ImageSize = new System.Drawing.Size(48, 48);
			this.imageListInstallation.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// comboBoxEditNormatives
			// 
			this.comboBoxEditNormatives.Location = new System.Drawing.Point(141, 28);
			this.comboBoxEditNormatives.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxEditNormatives.Name = "comboBoxEditNormatives";
			this.comboBoxEditNormatives.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditNormatives.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditNormatives.Size = new System.Drawing.Size(313, 22);
			this.comboBoxEditNormatives.TabIndex = 91;
			this.comboBoxEditNormatives.EditValueChanged += new System.EventHandler(this.comboBoxEditNormatives_EditValueChanged);
			// 
			// labelControlNormative
			// 
			this.labelControlNormative.Location = new System.Drawing.Point(9, 32);
			this.labelControlNormative.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlNormative.Name = "labelControlNormative";
			this.labelControlNormative.Size = new System.Drawing.Size(58, 16);
			this.labelControlNormative.TabIndex = 92;
			this.labelControlNormative.Text = "Normativa";
			// 
			// labelControlInstallation
			// 
			this.labelControlInstallation.Location = new System.Drawing.Point(9, 71);
			this.labelControlInstallation.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlInstallation.Name = "labelControlInstallation";
			this.labelControlInstallation.Size = new System.Drawing.Size(74, 16);
			this.labelControlInstallation.TabIndex = 93;
			this.labelControlInstallation.Text = "Posa dei cavi";
			// 
			// comboBoxEditArrangement
			// 
			this.comboBoxEditArrangement.Location = new System.Drawing.Point(141, 129);
			this.comboBoxEditArrangement.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxEditArrangement.Name = "comboBoxEditArrangement";
			this.comboBoxEditArrangement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditArrangement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditArrangement.Size = new System.Drawing.Size(709, 22);
			this.comboBoxEditArrangement.TabIndex = 94;
			this.comboBoxEditArrangement.EditValueChanged += new System.EventHandler(this.comboBoxEditArrangement_EditValueChanged);
			// 
			// labelControlArrangement
			// 
			this.labelControlArrangement.Location = new System.Drawing.Point(9, 133);
			this.labelControlArrangement.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlArrangement.Name = "labelControlArrangement";
			this.labelControlArrangement.Size = new System.Drawing.Size(70, 16);
			this.labelControlArrangement.TabIndex = 95;
			this.labelControlArrangement.Text = "Disposizione";
			// 
			// spinEditNCircuit
			// 
			this.spinEditNCircuit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditNCircuit.Location = new System.Drawing.Point(464, 308);
			this.spinEditNCircuit.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditNCircuit.Name = "spinEditNCircuit";
			this.spinEditNCircuit.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.spinEditNCircuit.Properties.Appearance.Options.UseBackColor = true;
			this.spinEditNCircuit.Properties.Appearance.Options.UseTextOptions = true;
			this.spinEditNCircuit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spinEditNCircuit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditNCircuit.Properties.IsFloatValue = false;
			this.spinEditNCircuit.Properties.Mask.EditMask = "N00";
			this.spinEditNCircuit.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spinEditNCircuit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditNCircuit.Size = new System.Drawing.Size(73, 22);
			this.spinEditNCircuit.TabIndex = 97;
			this.spinEditNCircuit.EditValueChanged += new System.EventHandler(this.spinEditNCircuit_EditValueChanged);
			// 
			// labelControlNCircuit
			// 
			this.labelControlNCircuit.Location = new System.Drawing.Point(313, 311);
			this.labelControlNCircuit.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlNCircuit.Name = "labelControlNCircuit";
			this.labelControlNCircuit.Size = new System.Drawing.Size(132, 16);
			this.labelControlNCircuit.TabIndex = 96;
			this.labelControlNCircuit.Text = "N° circuiti in prossimità";
			// 
			// spinEditTemperature
			// 
			this.spinEditTemperature.EditValue = new decimal(new int[] { 30, 0, 0, 0 });
			this.spinEditTemperature.Location = new System.Drawing.Point(464, 340);
			this.spinEditTemperature.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditTemperature.Name = "spinEditTemperature";
			this.spinEditTemperature.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.spinEditTemperature.Properties.Appearance.Options.UseBackColor = true;
			this.spinEditTemperature.Properties.Appearance.Options.UseTextOptions = true;
			this.spinEditTemperature.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spinEditTemperature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditTemperature.Properties.Increment = new decimal(new int[] { 5, 0, 0, 0 });
			this.spinEditTemperature.Properties.IsFloatValue = false;
			this.spinEditTemperature.Properties.Mask.EditMask = "###0 °C";
			this.spinEditTemperature.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditTemperature.Properties.MaxValue = new decimal(new int[] { 80, 0, 0, 0 });
			this.spinEditTemperature.Properties.MinValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.spinEditTemperature.Size = new System.Drawing.Size(73, 22);
			this.spinEditTemperature.TabIndex = 98;
			this.spinEditTemperature.EditValueChanged += new System.EventHandler(this.spinEditTemperature_EditValueChanged);
			// 
			// labelControlTemperature
			// 
			this.labelControlTemperature.Location = new System.Drawing.Point(313, 343);
			this.labelControlTemperature.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlTemperature.Name = "labelControlTemperature";
			this.labelControlTemperature.Size = new System.Drawing.Size(75, 16);
			this.labelControlTemperature.TabIndex = 99;
			this.labelControlTemperature.Text = "Temperatura";
			// 
			// comboBoxEditInsulating
			// 
			this.comboBoxEditInsulating.Location = new System.Drawing.Point(623, 308);
			this.comboBoxEditInsulating.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxEditInsulating.Name = "comboBoxEditInsulating";
			this.comboBoxEditInsulating.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.comboBoxEditInsulating.Properties.Appearance.Options.UseBackColor = true;
			this.comboBoxEditInsulating.Properties.Appearance.Options.UseTextOptions = true;
			this.comboBoxEditInsulating.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.comboBoxEditInsulating.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditInsulating.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBoxEditInsulating.Size = new System.Drawing.Size(96, 22);
			this.comboBoxEditInsulating.TabIndex = 104;
			this.comboBoxEditInsulating.EditValueChanged += new System.EventHandler(this.comboBoxEditInsulating_EditValueChanged);
			// 
			// labelControlInsulating
			// 
			this.labelControlInsulating.Location = new System.Drawing.Point(563, 311);
			this.labelControlInsulating.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlInsulating.Name = "labelControlInsulating";
			this.labelControlInsulating.Size = new System.Drawing.Size(45, 16);
			this.labelControlInsulating.TabIndex = 105;
			this.labelControlInsulating.Text = "Isolante";
			// 
			// groupBoxCondPlusMinus
			// 
			this.groupBoxCondPlusMinus.Controls.Add(this.pictureEditLenWarning);
			this.groupBoxCondPlusMinus.Controls.Add(this.spinEditNPositiveCond);
			this.groupBoxCondPlusMinus.Controls.Add(this.labelControlNPositiveCond);
			this.groupBoxCondPlusMinus.Controls.Add(this.labelControlLenNegative);
			this.groupBoxCondPlusMinus.Controls.Add(this.comboBoxEditAreaPhase);
			this.groupBoxCondPlusMinus.Controls.Add(this.textEditLenNegative);
			this.groupBoxCondPlusMinus.Controls.Add(this.labelControlAreaPhase);
			this.groupBoxCondPlusMinus.Controls.Add(this.labelControlLenPositive);
			this.groupBoxCondPlusMinus.Controls.Add(this.textEditLenPositive);
			this.groupBoxCondPlusMinus.ForeColor = System.Drawing.Color.DarkGray;
			this.groupBoxCondPlusMinus.Location = new System.Drawing.Point(15, 7);
			this.groupBoxCondPlusMinus.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxCondPlusMinus.Name = "groupBoxCondPlusMinus";
			this.groupBoxCondPlusMinus.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxCondPlusMinus.Size = new System.Drawing.Size(455, 91);
			this.groupBoxCondPlusMinus.TabIndex = 108;
			this.groupBoxCondPlusMinus.TabStop = false;
			this.groupBoxCondPlusMinus.Text = "Conduttori positivi/negativi";
			// 
			// pictureEditLenWarning
			// 
			this.pictureEditLenWarning.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Question;
			this.pictureEditLenWarning.Location = new System.Drawing.Point(231, 21);
			this.pictureEditLenWarning.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditLenWarning.Name = "pictureEditLenWarning";
			this.pictureEditLenWarning.Properties.AllowFocused = false;
			this.pictureEditLenWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditLenWarning.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditLenWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditLenWarning.Size = new System.Drawing.Size(27, 25);
			toolTipTitleItem1.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
			toolTipTitleItem1.Appearance.Options.UseImage = true;
			toolTipTitleItem1.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
			toolTipTitleItem1.Text = "Modifica della lunghezza del cavo";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.pictureEditLenWarning.SuperTip = superToolTip1;
			this.pictureEditLenWarning.TabIndex = 108;
			this.pictureEditLenWarning.ToolTipController = this.toolTipController;
			// 
			// toolTipController
			// 
			this.toolTipController.AutoPopDelay = 20000;
			// 
			// groupBoxNormative
			// 
			this.groupBoxNormative.Controls.Add(this.labelControlArrangement);
			this.groupBoxNormative.Controls.Add(this.comboBoxEditArrangement);
			this.groupBoxNormative.Controls.Add(this.labelControlInstallation);
			this.groupBoxNormative.Controls.Add(this.labelControlNormative);
			this.groupBoxNormative.Controls.Add(this.comboBoxEditNormatives);
			this.groupBoxNormative.Controls.Add(this.imageComboBoxEditInstallations);
			this.groupBoxNormative.ForeColor = System.Drawing.Color.DarkGray;
			this.groupBoxNormative.Location = new System.Drawing.Point(15, 106);
			this.groupBoxNormative.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxNormative.Name = "groupBoxNormative";
			this.groupBoxNormative.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxNormative.Size = new System.Drawing.Size(861, 172);
			this.groupBoxNormative.TabIndex = 109;
			this.groupBoxNormative.TabStop = false;
			this.groupBoxNormative.Text = "Norme";
			// 
			// groupBoxNeutral
			// 
			this.groupBoxNeutral.Controls.Add(this.spinEditNCondNeutral);
			this.groupBoxNeutral.Controls.Add(this.labelControlNCondNeutral);
			this.groupBoxNeutral.Controls.Add(this.comboBoxEditAreaNeutral);
			this.groupBoxNeutral.Controls.Add(this.labelControlAreaNeutral);
			this.groupBoxNeutral.ForeColor = System.Drawing.Color.DarkGray;
			this.groupBoxNeutral.Location = new System.Drawing.Point(680, 9);
			this.groupBoxNeutral.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxNeutral.Name = "groupBoxNeutral";
			this.groupBoxNeutral.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxNeutral.Size = new System.Drawing.Size(195, 90);
			this.groupBoxNeutral.TabIndex = 110;
			this.groupBoxNeutral.TabStop = false;
			this.groupBoxNeutral.Text = "Neutro";
			// 
			// spinEditNCondNeutral
			// 
			this.spinEditNCondNeutral.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditNCondNeutral.Location = new System.Drawing.Point(107, 53);
			this.spinEditNCondNeutral.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditNCondNeutral.Name = "spinEditNCondNeutral";
			this.spinEditNCondNeutral.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.spinEditNCondNeutral.Properties.Appearance.Options.UseBackColor = true;
			this.spinEditNCondNeutral.Properties.Appearance.Options.UseTextOptions = true;
			this.spinEditNCondNeutral.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spinEditNCondNeutral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditNCondNeutral.Properties.IsFloatValue = false;
			this.spinEditNCondNeutral.Properties.Mask.EditMask = "N00";
			this.spinEditNCondNeutral.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spinEditNCondNeutral.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditNCondNeutral.Size = new System.Drawing.Size(79, 22);
			this.spinEditNCondNeutral.TabIndex = 90;
			this.spinEditNCondNeutral.EditValueChanged += new System.EventHandler(this.spinEditNCondNeutral_EditValueChanged);
			this.spinEditNCondNeutral.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditNCondNeutral_EditValueChanging);
			// 
			// labelControlNCondNeutral
			// 
			this.labelControlNCondNeutral.Location = new System.Drawing.Point(8, 58);
			this.labelControlNCondNeutral.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlNCondNeutral.Name = "labelControlNCondNeutral";
			this.labelControlNCondNeutral.Size = new System.Drawing.Size(75, 16);
			this.labelControlNCondNeutral.TabIndex = 91;
			this.labelControlNCondNeutral.Text = "N° conduttori";
			// 
			// comboBoxEditAreaNeutral
			// 
			this.comboBoxEditAreaNeutral.Location = new System.Drawing.Point(107, 22);
			this.comboBoxEditAreaNeutral.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxEditAreaNeutral.Name = "comboBoxEditAreaNeutral";
			this.comboBoxEditAreaNeutral.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.comboBoxEditAreaNeutral.Properties.Appearance.Options.UseBackColor = true;
			this.comboBoxEditAreaNeutral.Properties.Appearance.Options.UseTextOptions = true;
			this.comboBoxEditAreaNeutral.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.comboBoxEditAreaNeutral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditAreaNeutral.Size = new System.Drawing.Size(79, 22);
			this.comboBoxEditAreaNeutral.TabIndex = 89;
			this.comboBoxEditAreaNeutral.EditValueChanged += new System.EventHandler(this.comboBoxEditAreaNeutral_EditValueChanged);
			// 
			// labelControlAreaNeutral
			// 
			this.labelControlAreaNeutral.Location = new System.Drawing.Point(8, 26);
			this.labelControlAreaNeutral.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlAreaNeutral.Name = "labelControlAreaNeutral";
			this.labelControlAreaNeutral.Size = new System.Drawing.Size(87, 16);
			this.labelControlAreaNeutral.TabIndex = 88;
			this.labelControlAreaNeutral.Text = "Sezione [mm²]";
			// 
			// groupBoxElectricData
			// 
			this.groupBoxElectricData.Controls.Add(this.textEditDropVoltage);
			this.groupBoxElectricData.Controls.Add(this.textEditDissipatePower);
			this.groupBoxElectricData.Controls.Add(this.textEditAdmissibleCurrent);
			this.groupBoxElectricData.Controls.Add(this.labelControlCurrentCC);
			this.groupBoxElectricData.Controls.Add(this.textEditCurrentCC);
			this.groupBoxElectricData.Controls.Add(this.pictureEditCurrentWarning);
			this.groupBoxElectricData.Controls.Add(this.pictureEditDropVoltageWarning);
			this.groupBoxElectricData.Controls.Add(this.labelControlCurrent);
			this.groupBoxElectricData.Controls.Add(this.textEditCurrent);
			this.groupBoxElectricData.Controls.Add(this.labelControlVoltageDropDown);
			this.groupBoxElectricData.Controls.Add(this.labelControlPowerWaste);
			this.groupBoxElectricData.Controls.Add(this.labelControlVoltage);
			this.groupBoxElectricData.Controls.Add(this.labelControlAdmissibleCurrent);
			this.groupBoxElectricData.Controls.Add(this.textEditVoltage);
			this.groupBoxElectricData.Controls.Add(this.labelCAdmNotCalc);
			this.groupBoxElectricData.Controls.Add(this.labelPowNotCalc);
			this.groupBoxElectricData.Controls.Add(this.labelBdNotCalc);
			this.groupBoxElectricData.ForeColor = System.Drawing.Color.DarkGray;
			this.groupBoxElectricData.Location = new System.Drawing.Point(15, 370);
			this.groupBoxElectricData.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxElectricData.Name = "groupBoxElectricData";
			this.groupBoxElectricData.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxElectricData.Size = new System.Drawing.Size(571, 122);
			this.groupBoxElectricData.TabIndex = 111;
			this.groupBoxElectricData.TabStop = false;
			this.groupBoxElectricData.Text = "Dati elettrici";
			// 
			// textEditDropVoltage
			// 
			this.textEditDropVoltage.EditValue = "0.0";
			this.textEditDropVoltage.EnterMoveNextControl = true;
			this.textEditDropVoltage.Location = new System.Drawing.Point(404, 86);
			this.textEditDropVoltage.Margin = new System.Windows.Forms.Padding(4);
			this.textEditDropVoltage.Name = "textEditDropVoltage";
			this.textEditDropVoltage.Properties.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.textEditDropVoltage.Properties.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.textEditDropVoltage.Properties.Appearance.Options.UseBackColor = true;
			this.textEditDropVoltage.Properties.Appearance.Options.UseForeColor = true;
			this.textEditDropVoltage.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditDropVoltage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditDropVoltage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditDropVoltage.Properties.Mask.EditMask = "P";
			this.textEditDropVoltage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditDropVoltage.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditDropVoltage.Properties.ReadOnly = true;
			this.textEditDropVoltage.Size = new System.Drawing.Size(89, 22);
			this.textEditDropVoltage.TabIndex = 112;
			// 
			// textEditDissipatePower
			// 
			this.textEditDissipatePower.EditValue = "0.0";
			this.textEditDissipatePower.EnterMoveNextControl = true;
			this.textEditDissipatePower.Location = new System.Drawing.Point(404, 54);
			this.textEditDissipatePower.Margin = new System.Windows.Forms.Padding(4);
			this.textEditDissipatePower.Name = "textEditDissipatePower";
			this.textEditDissipatePower.Properties.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.textEditDissipatePower.Properties.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.textEditDissipatePower.Properties.Appearance.Options.UseBackColor = true;
			this.textEditDissipatePower.Properties.Appearance.Options.UseForeColor = true;
			this.textEditDissipatePower.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditDissipatePower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditDissipatePower.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditDissipatePower.Properties.Mask.EditMask = "######0.0# W";
			this.textEditDissipatePower.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditDissipatePower.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditDissipatePower.Properties.ReadOnly = true;
			this.textEditDissipatePower.Size = new System.Drawing.Size(89, 22);
			this.textEditDissipatePower.TabIndex = 111;
			// 
			// textEditAdmissibleCurrent
			// 
			this.textEditAdmissibleCurrent.EditValue = "0.0";
			this.textEditAdmissibleCurrent.EnterMoveNextControl = true;
			this.textEditAdmissibleCurrent.Location = new System.Drawing.Point(404, 22);
			this.textEditAdmissibleCurrent.Margin = new System.Windows.Forms.Padding(4);
			this.textEditAdmissibleCurrent.Name = "textEditAdmissibleCurrent";
			this.textEditAdmissibleCurrent.Properties.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.textEditAdmissibleCurrent.Properties.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.textEditAdmissibleCurrent.Properties.Appearance.Options.UseBackColor = true;
			this.textEditAdmissibleCurrent.Properties.Appearance.Options.UseForeColor = true;
			this.textEditAdmissibleCurrent.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditAdmissibleCurrent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditAdmissibleCurrent.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditAdmissibleCurrent.Properties.Mask.EditMask = "######0.0# A";
			this.textEditAdmissibleCurrent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditAdmissibleCurrent.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditAdmissibleCurrent.Properties.ReadOnly = true;
			this.textEditAdmissibleCurrent.Size = new System.Drawing.Size(89, 22);
			this.textEditAdmissibleCurrent.TabIndex = 110;
			// 
			// labelControlCurrentCC
			// 
			this.labelControlCurrentCC.Location = new System.Drawing.Point(11, 90);
			this.labelControlCurrentCC.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlCurrentCC.Name = "labelControlCurrentCC";
			this.labelControlCurrentCC.Size = new System.Drawing.Size(74, 16);
			this.labelControlCurrentCC.TabIndex = 109;
			this.labelControlCurrentCC.Text = "Corrente c.c.";
			// 
			// textEditCurrentCC
			// 
			this.textEditCurrentCC.EnterMoveNextControl = true;
			this.textEditCurrentCC.Location = new System.Drawing.Point(136, 86);
			this.textEditCurrentCC.Margin = new System.Windows.Forms.Padding(4);
			this.textEditCurrentCC.Name = "textEditCurrentCC";
			this.textEditCurrentCC.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.textEditCurrentCC.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.textEditCurrentCC.Properties.Appearance.Options.UseBackColor = true;
			this.textEditCurrentCC.Properties.Appearance.Options.UseForeColor = true;
			this.textEditCurrentCC.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditCurrentCC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditCurrentCC.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditCurrentCC.Properties.Mask.EditMask = "######0.0# A";
			this.textEditCurrentCC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditCurrentCC.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditCurrentCC.Properties.ReadOnly = true;
			this.textEditCurrentCC.Size = new System.Drawing.Size(84, 22);
			this.textEditCurrentCC.TabIndex = 108;
			this.textEditCurrentCC.EditValueChanged += new System.EventHandler(this.textEditCurrentCC_EditValueChanged);
			// 
			// pictureEditCurrentWarning
			// 
			this.pictureEditCurrentWarning.EditValue = resources.GetObject("pictureEditCurrentWarning.EditValue");
			this.pictureEditCurrentWarning.Location = new System.Drawing.Point(237, 21);
			this.pictureEditCurrentWarning.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditCurrentWarning.Name = "pictureEditCurrentWarning";
			this.pictureEditCurrentWarning.Properties.AllowFocused = false;
			this.pictureEditCurrentWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditCurrentWarning.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditCurrentWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditCurrentWarning.Size = new System.Drawing.Size(27, 25);
			this.pictureEditCurrentWarning.TabIndex = 107;
			// 
			// pictureEditDropVoltageWarning
			// 
			this.pictureEditDropVoltageWarning.EditValue = resources.GetObject("pictureEditDropVoltageWarning.EditValue");
			this.pictureEditDropVoltageWarning.Location = new System.Drawing.Point(237, 85);
			this.pictureEditDropVoltageWarning.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditDropVoltageWarning.Name = "pictureEditDropVoltageWarning";
			this.pictureEditDropVoltageWarning.Properties.AllowFocused = false;
			this.pictureEditDropVoltageWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditDropVoltageWarning.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditDropVoltageWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditDropVoltageWarning.Size = new System.Drawing.Size(27, 25);
			this.pictureEditDropVoltageWarning.TabIndex = 106;
			// 
			// labelCAdmNotCalc
			// 
			this.labelCAdmNotCalc.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelCAdmNotCalc.Location = new System.Drawing.Point(404, 26);
			this.labelCAdmNotCalc.Margin = new System.Windows.Forms.Padding(4);
			this.labelCAdmNotCalc.Name = "labelCAdmNotCalc";
			this.labelCAdmNotCalc.Size = new System.Drawing.Size(103, 16);
			this.labelCAdmNotCalc.TabIndex = 113;
			this.labelCAdmNotCalc.Text = "<Non calcolabile>";
			this.labelCAdmNotCalc.Visible = false;
			// 
			// labelPowNotCalc
			// 
			this.labelPowNotCalc.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelPowNotCalc.Location = new System.Drawing.Point(404, 58);
			this.labelPowNotCalc.Margin = new System.Windows.Forms.Padding(4);
			this.labelPowNotCalc.Name = "labelPowNotCalc";
			this.labelPowNotCalc.Size = new System.Drawing.Size(103, 16);
			this.labelPowNotCalc.TabIndex = 114;
			this.labelPowNotCalc.Text = "<Non calcolabile>";
			this.labelPowNotCalc.Visible = false;
			// 
			// labelBdNotCalc
			// 
			this.labelBdNotCalc.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelBdNotCalc.Location = new System.Drawing.Point(404, 90);
			this.labelBdNotCalc.Margin = new System.Windows.Forms.Padding(4);
			this.labelBdNotCalc.Name = "labelBdNotCalc";
			this.labelBdNotCalc.Size = new System.Drawing.Size(103, 16);
			this.labelBdNotCalc.TabIndex = 115;
			this.labelBdNotCalc.Text = "<Non calcolabile>";
			this.labelBdNotCalc.Visible = false;
			// 
			// groupBoxPE
			// 
			this.groupBoxPE.Controls.Add(this.labelControlPEWarning);
			this.groupBoxPE.Controls.Add(this.pictureEditPEWarning);
			this.groupBoxPE.Controls.Add(this.spinEditNPECond);
			this.groupBoxPE.Controls.Add(this.labelControlNPECond);
			this.groupBoxPE.Controls.Add(this.comboBoxEditAreaPE);
			this.groupBoxPE.Controls.Add(this.labelControlPE);
			this.groupBoxPE.ForeColor = System.Drawing.Color.DarkGray;
			this.groupBoxPE.Location = new System.Drawing.Point(477, 9);
			this.groupBoxPE.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxPE.Name = "groupBoxPE";
			this.groupBoxPE.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxPE.Size = new System.Drawing.Size(195, 90);
			this.groupBoxPE.TabIndex = 112;
			this.groupBoxPE.TabStop = false;
			this.groupBoxPE.Text = "Protezione PE";
			// 
			// labelControlPEWarning
			// 
			this.labelControlPEWarning.Location = new System.Drawing.Point(61, 26);
			this.labelControlPEWarning.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlPEWarning.Name = "labelControlPEWarning";
			this.labelControlPEWarning.Size = new System.Drawing.Size(126, 16);
			this.labelControlPEWarning.TabIndex = 96;
			this.labelControlPEWarning.Text = "Protezione PE assente";
			this.labelControlPEWarning.Visible = false;
			// 
			// pictureEditPEWarning
			// 
			this.pictureEditPEWarning.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Warning1;
			this.pictureEditPEWarning.Location = new System.Drawing.Point(8, 19);
			this.pictureEditPEWarning.Margin = new System.Windows.Forms.Padding(4);
			this.pictureEditPEWarning.Name = "pictureEditPEWarning";
			this.pictureEditPEWarning.Properties.AllowFocused = false;
			this.pictureEditPEWarning.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEditPEWarning.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEditPEWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEditPEWarning.Size = new System.Drawing.Size(27, 25);
			this.pictureEditPEWarning.TabIndex = 108;
			this.pictureEditPEWarning.Visible = false;
			// 
			// spinEditNPECond
			// 
			this.spinEditNPECond.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.spinEditNPECond.Location = new System.Drawing.Point(108, 54);
			this.spinEditNPECond.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditNPECond.Name = "spinEditNPECond";
			this.spinEditNPECond.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.spinEditNPECond.Properties.Appearance.Options.UseBackColor = true;
			this.spinEditNPECond.Properties.Appearance.Options.UseTextOptions = true;
			this.spinEditNPECond.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spinEditNPECond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditNPECond.Properties.IsFloatValue = false;
			this.spinEditNPECond.Properties.Mask.EditMask = "N00";
			this.spinEditNPECond.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spinEditNPECond.Size = new System.Drawing.Size(79, 22);
			this.spinEditNPECond.TabIndex = 90;
			this.spinEditNPECond.EditValueChanged += new System.EventHandler(this.spinEditNPECond_EditValueChanged);
			this.spinEditNPECond.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditNPECond_EditValueChanging);
			// 
			// labelControlNPECond
			// 
			this.labelControlNPECond.Location = new System.Drawing.Point(8, 58);
			this.labelControlNPECond.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlNPECond.Name = "labelControlNPECond";
			this.labelControlNPECond.Size = new System.Drawing.Size(75, 16);
			this.labelControlNPECond.TabIndex = 91;
			this.labelControlNPECond.Text = "N° conduttori";
			// 
			// comboBoxEditAreaPE
			// 
			this.comboBoxEditAreaPE.Location = new System.Drawing.Point(108, 22);
			this.comboBoxEditAreaPE.Margin = new System.Windows.Forms.Padding(4);
			this.comboBoxEditAreaPE.Name = "comboBoxEditAreaPE";
			this.comboBoxEditAreaPE.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.comboBoxEditAreaPE.Properties.Appearance.Options.UseBackColor = true;
			this.comboBoxEditAreaPE.Properties.Appearance.Options.UseTextOptions = true;
			this.comboBoxEditAreaPE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.comboBoxEditAreaPE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBoxEditAreaPE.Size = new System.Drawing.Size(79, 22);
			this.comboBoxEditAreaPE.TabIndex = 89;
			this.comboBoxEditAreaPE.EditValueChanged += new System.EventHandler(this.comboBoxEditAreaPE_EditValueChanged);
			// 
			// labelControlPE
			// 
			this.labelControlPE.Location = new System.Drawing.Point(8, 26);
			this.labelControlPE.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlPE.Name = "labelControlPE";
			this.labelControlPE.Size = new System.Drawing.Size(87, 16);
			this.labelControlPE.TabIndex = 88;
			this.labelControlPE.Text = "Sezione [mm²]";
			// 
			// groupBoxFeature
			// 
			this.groupBoxFeature.Controls.Add(this.labelFeatureCode);
			this.groupBoxFeature.Controls.Add(this.labelFeatureModel);
			this.groupBoxFeature.Controls.Add(this.labelFeatureProducer);
			this.groupBoxFeature.Controls.Add(this.simpleButtonCableFeature);
			this.groupBoxFeature.ForeColor = System.Drawing.Color.DarkGray;
			this.groupBoxFeature.Location = new System.Drawing.Point(593, 370);
			this.groupBoxFeature.Margin = new System.Windows.Forms.Padding(4);
			this.groupBoxFeature.Name = "groupBoxFeature";
			this.groupBoxFeature.Padding = new System.Windows.Forms.Padding(4);
			this.groupBoxFeature.Size = new System.Drawing.Size(281, 121);
			this.groupBoxFeature.TabIndex = 113;
			this.groupBoxFeature.TabStop = false;
			this.groupBoxFeature.Text = "Codifica";
			// 
			// labelFeatureCode
			// 
			this.labelFeatureCode.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelFeatureCode.Location = new System.Drawing.Point(12, 90);
			this.labelFeatureCode.Margin = new System.Windows.Forms.Padding(4);
			this.labelFeatureCode.Name = "labelFeatureCode";
			this.labelFeatureCode.Size = new System.Drawing.Size(86, 16);
			this.labelFeatureCode.TabIndex = 132;
			this.labelFeatureCode.Text = "<Non definito>";
			// 
			// labelFeatureModel
			// 
			this.labelFeatureModel.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelFeatureModel.Location = new System.Drawing.Point(12, 58);
			this.labelFeatureModel.Margin = new System.Windows.Forms.Padding(4);
			this.labelFeatureModel.Name = "labelFeatureModel";
			this.labelFeatureModel.Size = new System.Drawing.Size(86, 16);
			this.labelFeatureModel.TabIndex = 131;
			this.labelFeatureModel.Text = "<Non definito>";
			// 
			// labelFeatureProducer
			// 
			this.labelFeatureProducer.Appearance.ForeColor = System.Drawing.Color.MediumBlue;
			this.labelFeatureProducer.Location = new System.Drawing.Point(12, 26);
			this.labelFeatureProducer.Margin = new System.Windows.Forms.Padding(4);
			this.labelFeatureProducer.Name = "labelFeatureProducer";
			this.labelFeatureProducer.Size = new System.Drawing.Size(86, 16);
			this.labelFeatureProducer.TabIndex = 130;
			this.labelFeatureProducer.Text = "<Non definito>";
			// 
			// simpleButtonCableFeature
			// 
			this.simpleButtonCableFeature.Image = global::TalsaFen.SolarApplication.Properties.Resources.Cable;
			this.simpleButtonCableFeature.Location = new System.Drawing.Point(193, 86);
			this.simpleButtonCableFeature.Margin = new System.Windows.Forms.Padding(4);
			this.simpleButtonCableFeature.Name = "simpleButtonCableFeature";
			this.simpleButtonCableFeature.Size = new System.Drawing.Size(79, 27);
			this.simpleButtonCableFeature.TabIndex = 129;
			this.simpleButtonCableFeature.Text = "...";
			this.simpleButtonCableFeature.Click += new System.EventHandler(this.simpleButtonCableFeature_Click);
			// 
			// CableControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.groupBoxFeature);
			this.Controls.Add(this.groupBoxPE);
			this.Controls.Add(this.groupBoxElectricData);
			this.Controls.Add(this.groupBoxNeutral);
			this.Controls.Add(this.groupBoxNormative);
			this.Controls.Add(this.groupBoxCondPlusMinus);
			this.Controls.Add(this.labelControlInsulating);
			this.Controls.Add(this.comboBoxEditInsulating);
			this.Controls.Add(this.spinEditTemperature);
			this.Controls.Add(this.labelControlTemperature);
			this.Controls.Add(this.spinEditNCircuit);
			this.Controls.Add(this.labelControlNCircuit);
			this.Controls.Add(this.groupBoxMaterial);
			this.Controls.Add(this.groupBoxType);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "CableControl";
			this.Size = new System.Drawing.Size(889, 505);
			((System.ComponentModel.ISupportInitialize)(this.spinEditNPositiveCond.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAreaPhase.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditLenPositive.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditLenNegative.Properties)).EndInit();
			this.groupBoxType.ResumeLayout(false);
			this.groupBoxType.PerformLayout();
			this.groupBoxMaterial.ResumeLayout(false);
			this.groupBoxMaterial.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCurrent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditVoltage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEditInstallations.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNormatives.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditArrangement.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNCircuit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditTemperature.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInsulating.Properties)).EndInit();
			this.groupBoxCondPlusMinus.ResumeLayout(false);
			this.groupBoxCondPlusMinus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditLenWarning.Properties)).EndInit();
			this.groupBoxNormative.ResumeLayout(false);
			this.groupBoxNormative.PerformLayout();
			this.groupBoxNeutral.ResumeLayout(false);
			this.groupBoxNeutral.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNCondNeutral.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAreaNeutral.Properties)).EndInit();
			this.groupBoxElectricData.ResumeLayout(false);
			this.groupBoxElectricData.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditDropVoltage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDissipatePower.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditAdmissibleCurrent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCurrentCC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditCurrentWarning.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditDropVoltageWarning.Properties)).EndInit();
			this.groupBoxPE.ResumeLayout(false);
			this.groupBoxPE.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPEWarning.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNPECond.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAreaPE.Properties)).EndInit();
			this.groupBoxFeature.ResumeLayout(false);
			this.groupBoxFeature.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

	}

}
