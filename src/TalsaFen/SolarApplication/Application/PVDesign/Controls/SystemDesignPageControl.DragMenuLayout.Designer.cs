#region Imports

using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System.Collections.Generic;

#endregion

namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    public partial class SystemDesignPageControl : UserControl
    {
        #region Private Methods

		private void InitializeComponentPart5( )
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( SystemDesignPageControl ) );
			this.contextMenuStripDrag.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.copyToolStripMenuItem,
			this.moveToolStripMenuItem,
			this.toolStripMenuItem1,
			this.copytreeToolStripMenuItem,
			this.toolStripSeparator4,
			this.cancelToolStripMenuItem} );
			this.contextMenuStripDrag.Name = "contextMenuStripDrag";
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			resources.ApplyResources( this.copyToolStripMenuItem, "copyToolStripMenuItem" );
			this.copyToolStripMenuItem.Click += new System.EventHandler( this.copyToolStripMenuItem_Click );
			// 
			// moveToolStripMenuItem
			// 
			this.moveToolStripMenuItem.Name = "moveToolStripMenuItem";
			resources.ApplyResources( this.moveToolStripMenuItem, "moveToolStripMenuItem" );
			this.moveToolStripMenuItem.Click += new System.EventHandler( this.moveToolStripMenuItem_Click );
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources( this.toolStripMenuItem1, "toolStripMenuItem1" );
			// 
			// copytreeToolStripMenuItem
			// 
			this.copytreeToolStripMenuItem.Name = "copytreeToolStripMenuItem";
			resources.ApplyResources( this.copytreeToolStripMenuItem, "copytreeToolStripMenuItem" );
			this.copytreeToolStripMenuItem.Click += new System.EventHandler( this.copytreeToolStripMenuItem_Click );
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources( this.toolStripSeparator4, "toolStripSeparator4" );
			// 
			// cancelToolStripMenuItem
			// 
			this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
			resources.ApplyResources( this.cancelToolStripMenuItem, "cancelToolStripMenuItem" );
			this.cancelToolStripMenuItem.Click += new System.EventHandler( this.cancelToolStripMenuItem_Click );
			// 
			// SystemDesignPageControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add( this.panelBack );
			this.Controls.Add( this.splitterControl );
			this.Controls.Add( this.treeListSystem );
			resources.ApplyResources( this, "$this" );
			this.Name = "SystemDesignPageControl";
			this.panelBack.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.groupControlCable)).EndInit();
			this.groupControlCable.ResumeLayout( false );
			this.groupControlCable.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.groupControlElements)).EndInit();
			this.groupControlElements.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlElements)).EndInit();
			this.xtraTabControlElements.ResumeLayout( false );
			this.xtraTabPageNet.ResumeLayout( false );
			this.xtraTabPageNet.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.textEditNetName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlNet)).EndInit();
			this.xtraTabControlNet.ResumeLayout( false );
			this.xtraTabPageNetGeneral.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.groupControlEnergyDelivery)).EndInit();
			this.groupControlEnergyDelivery.ResumeLayout( false );
			this.groupControlEnergyDelivery.PerformLayout( );
			this.xtraTabPageNetPanelParallel.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.groupControlParallelNet_NET)).EndInit();
			this.groupControlParallelNet_NET.ResumeLayout( false );
			this.groupControlParallelNet_NET.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.groupControlParallelNet_USR)).EndInit();
			this.groupControlParallelNet_USR.ResumeLayout( false );
			this.groupControlParallelNet_USR.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.groupControlParallelNet_PV)).EndInit();
			this.groupControlParallelNet_PV.ResumeLayout( false );
			this.groupControlParallelNet_PV.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseDischargerOnParallelNet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditParallelNetPanel.Properties)).EndInit();
			this.xtraTabPageNetBreakoffPanel.ResumeLayout( false );
			this.xtraTabPageNetBreakoffPanel.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.checkEditBreakoffNetPanel.Properties)).EndInit();
			this.xtraTabPageNetInterfaceProtection.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.groupControlExtPI)).EndInit();
			this.groupControlExtPI.ResumeLayout( false );
			this.groupControlExtPI.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.groupControlDdiPlacing)).EndInit();
			this.groupControlDdiPlacing.ResumeLayout( false );
			this.groupControlDdiPlacing.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.groupControlPIPlacing)).EndInit();
			this.groupControlPIPlacing.ResumeLayout( false );
			this.groupControlPIPlacing.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.checkEditPIInside.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditInterfaceProtection.Properties)).EndInit();
			this.xtraTabPageNetTransformer.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.groupControlTransformer)).EndInit();
			this.groupControlTransformer.ResumeLayout( false );
			this.groupControlTransformer.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.textEditVoltageUserConverter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditVoltageNetConverter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPowerConverter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditConversionGroup.Properties)).EndInit();
			this.xtraTabPageMeasureCounter.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.radioGroupCounterMeasureLink.Properties)).EndInit();
			this.xtraTabPagePanelAC.ResumeLayout( false );
			this.xtraTabPagePanelAC.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPanelAC)).EndInit();
			this.xtraTabControlPanelAC.ResumeLayout( false );
			this.xtraTabPagePanelACElectric.ResumeLayout( false );
			this.xtraTabPagePanelACElectric.PerformLayout( );
			this.panelPhase.ResumeLayout( false );
			this.panelPhase.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.textEditPhasePwL3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPhasePwL2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPhasePwL1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPhaseCrL3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPhaseCrL2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPhaseCrL1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelACVoltage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelACCurrent.Properties)).EndInit();
			this.xtraTabPagePanelACProtection.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.groupControlPanelACProtectionOUT)).EndInit();
			this.groupControlPanelACProtectionOUT.ResumeLayout( false );
			this.groupControlPanelACProtectionOUT.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseDischargerPanelAC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlPanelACProtectionIN)).EndInit();
			this.groupControlPanelACProtectionIN.ResumeLayout( false );
			this.groupControlPanelACProtectionIN.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInFromName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditAllIdenticInput.Properties)).EndInit();
			this.xtraTabPagePanelACInsulation.ResumeLayout( false );
			this.groupBoxInsulation.ResumeLayout( false );
			this.groupBoxInsulation.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.textEditVoltageInsulation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPowerInsulation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditInsulationGroup.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelACName.Properties)).EndInit();
			this.xtraTabPageInverter.ResumeLayout( false );
			this.xtraTabPageInverter.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInverter)).EndInit();
			this.xtraTabControlInverter.ResumeLayout( false );
			this.xtraTabPageInverterFeatures.ResumeLayout( false );
			this.xtraTabPageInverterFeatures.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.checkEditTrafo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNMppt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInverterProducer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInverterModel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNInputDC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInverterPower.Properties)).EndInit();
			this.xtraTabPageInverterElectric.ResumeLayout( false );
			this.xtraTabPageInverterElectric.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.textEditCurrentInDC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPowerRatio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInvPhase.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditPowerRate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPowerInDC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCurrentOutAC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMaxVoltageInDC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMaxCurrentInDC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditVoltageInDC.Properties)).EndInit();
			this.xtraTabPageInverterMppt.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.checkEditOneInputForAllMppt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditExternForOneInputForAllMppt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlMppt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewMppt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditWarning.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInverterName.Properties)).EndInit();
			this.xtraTabPagePanel.ResumeLayout( false );
			this.xtraTabPagePanel.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPanelDC)).EndInit();
			this.xtraTabControlPanelDC.ResumeLayout( false );
			this.xtraTabPagePanelDCElectric.ResumeLayout( false );
			this.xtraTabPagePanelDCElectric.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelNModulesIn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelPower.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelCurrent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelMaxVoltage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelVoltage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelMaxCurrent.Properties)).EndInit();
			this.xtraTabPagePanelDCComponents.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.groupControlPanelDCOutput)).EndInit();
			this.groupControlPanelDCOutput.ResumeLayout( false );
			this.groupControlPanelDCOutput.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseFuseOnDischarger.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseDischargerPanel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlPanelDCInput)).EndInit();
			this.groupControlPanelDCInput.ResumeLayout( false );
			this.groupControlPanelDCInput.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.panelControlOnInput)).EndInit();
			this.panelControlOnInput.ResumeLayout( false );
			this.panelControlOnInput.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseFuseString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditUseDiodeString.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPanelName.Properties)).EndInit();
			this.xtraTabPageString.ResumeLayout( false );
			this.xtraTabPageString.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlString)).EndInit();
			this.xtraTabControlString.ResumeLayout( false );
			this.xtraTabPageStringModule.ResumeLayout( false );
			this.xtraTabPageStringModule.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.textEditModuleProducer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditModuleArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditModuleModel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditModulePower.Properties)).EndInit();
			this.xtraTabPageStringElectric.ResumeLayout( false );
			this.xtraTabPageStringElectric.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.textEditStringMaxCurrent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditStringCurrent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditNModules.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditStringPower.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditStringArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMaxVoltage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditStringVoltage.Properties)).EndInit();
			this.xtraTabPageStringOrientation.ResumeLayout( false );
			this.xtraTabPageStringOrientation.PerformLayout( );
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxAzimuth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditStringTilt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxTilt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditStringAzimuth.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditShadings.Properties)).EndInit();
			this.xtraTabPageStringCable.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.textEditStringName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListSystem)).EndInit();
			this.contextMenuStripTree.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
			this.contextMenuStripDrag.ResumeLayout( false );
			this.ResumeLayout( false );
		}

        #endregion
    }
}
