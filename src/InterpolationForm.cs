/*
 * Drives a wizard-style tool page that assigns or interpolates values into an attribute of a
 * target layer. It collects the user's choices across the five pages of tabControlDX2 and hands
 * them to InterpolationPresenter. Control events call UpdateExecutionButtons, which validates one
 * page per call, records failing pages in notValidated, and enables Save, Preview and Run only
 * when no page is listed. SetScope copies the control state into the shared _param, which
 * ParameterUtil saves to or loads from XML and RunEngine executes; UpdatePage copies a loaded
 * _param back into the controls. The presenter must be injected before the Load event, because
 * loading and most handlers call it, and engine progress comes back through the StatusUpdate
 * event.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using LANNOLOR.Amelia.Tools.InterpolationEngine;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Collections.Generic;
using LANNOLOR.Amelia.SharedComponents.Constants;
using LANNOLOR.Amelia.SharedComponents.UserControls;
using LANNOLOR.Amelia.DataModule.Interface.EventArgs;
using LANNOLOR.Amelia.Tools.ToolCommon;
using System.IO;
using LANNOLOR.Amelia.Infrastructure.Interface;
using System.Globalization;
namespace LANNOLOR.Amelia.Tools.InterpolationToolUI
{
	[SmartPart]
	public partial class InterpolationForm : UserControl, IInterpolationView, ISmartPartInfoProvider
    {
        /// <summary>
        /// One tooltip instance is reused on every source-layer change to show the full name of the
        /// chosen source layer.
        /// </summary>
        private readonly ToolTip _toolTip;
		/// <summary>
		/// Holds the TabPages indices of wizard pages whose last validation failed, with no
		/// duplicates. The action buttons are enabled only while it is empty. A page enters it only
		/// when UpdateExecutionButtons validates that page, so a page never validated counts as
		/// passing.
		/// </summary>
		private List<int> notValidated;
        /// <summary>
        /// The single parameter object the form shares. SetScope fills it from the controls, the
        /// Open button replaces it with the loaded file, UpdatePage reads it back into the
        /// controls, and this same instance goes to RunEngine and saveUserConfig.
        /// </summary>
        InterpolationToolParameters _param = new InterpolationToolParameters();

        private TabControlDX tabControl;
        /// <summary>
        /// Set through the Presenter property. Most handlers call it without a null check, so it
        /// must be present before Load.
        /// </summary>
        private InterpolationPresenter _presenter;

        /// <summary>
        /// Each member is both the position of a page in tabControlDX2.TabPages, matching the
        /// AddRange order in InitializeComponent, and the key stored in notValidated. Reordering
        /// the pages means reordering these members.
        /// </summary>
        public enum TabPages
        {
            TargetSelection,
            Assignment,
            AssignmentOptions,
            OverAllAssignment,
            Report
        }

        /// <summary>
        /// InitializeComponent must run first, because the lines below replace the designer texts
        /// of the controls it creates with localized resource texts. Pages of both tab controls get
        /// their texts here.
        /// </summary>
        public InterpolationForm()
        {
            InitializeComponent();
            notValidated = new List<int>();
            _toolTip = new ToolTip();

            btnSaveConfigFile.Text = Properties.Resources.InterpolationForm_Save;
            label2.Text = Properties.Resources.InterpolationForm_Configuration_file;
            btnPreview.Text = Properties.Resources.InterpolationForm_Preview;
            btnRun.Text = Properties.Resources.InterpolationForm_Run;
            btnConfigFile.Text = Properties.Resources.InterpolationForm_Open;
            tabPageOverallAssignment.Text = Properties.Resources.InterpolationForm_Overall_assignment;
            label7.Text = Properties.Resources.InterpolationForm_Only_IDW_and_nearest_feature;
            tabPageAssignmentOptions.Text = Properties.Resources.InterpolationForm_Assignment_options;
            label6.Text = Properties.Resources.InterpolationForm_Max__number_of_hops;
            radioButton7.Text = Properties.Resources.InterpolationForm_Max_value_of_neighbours;
            radioButton8.Text = Properties.Resources.InterpolationForm_Min_value_of_neighbours;
            radioButton9.Text = Properties.Resources.InterpolationForm_Downstream_Neighbour_min_value;
            radioButton1.Text = Properties.Resources.InterpolationForm_Upstream_Neighbour_min_value;
            radioButton2.Text = Properties.Resources.InterpolationForm_Downstream_Neighbour_max_value;
            radioButton3.Text = Properties.Resources.InterpolationForm_Upstream_Neighbour_max_value;
            radioButton4.Text = Properties.Resources.InterpolationForm_Downstream_element;
            radioButton5.Text = Properties.Resources.InterpolationForm_Upstream_element;
            radioButton6.Text = Properties.Resources.InterpolationForm_Closest_node;
            AssignmentMethod.Text = Properties.Resources.InterpolationForm_Assignment_Method;
            rbD4networkAttribute.Text = Properties.Resources.InterpolationForm_Linear_interpolation_along_network_path;
            rbD4networkSelection.Text = Properties.Resources.InterpolationForm_Directly_assign_a_value_or_NULL;
            rb_d4_flag.Text = Properties.Resources.InterpolationForm_Assignment_from_network_neighbours;
            radioButton_d4_digitize.Text = Properties.Resources.InterpolationForm_Use_IDW_interpolation_between_features;
            radioButton_d4_selectExist.Text = Properties.Resources.InterpolationForm_Assign_from_nearest_feature;
            radioButton_d4_complete.Text = Properties.Resources.InterpolationForm_Assign_from_raster_grid_cells;
            label4.Text = Properties.Resources.InterpolationForm_Source_attribute;
            label5.Text = Properties.Resources.InterpolationForm_Source_map_layer;
            tabPageTargetSelection.Text = Properties.Resources.InterpolationForm_Target_selection;
            label3.Text = Properties.Resources.InterpolationForm_Target_attribute;
            label1.Text = Properties.Resources.InterpolationForm_Target_map_layer;
            tabPageReporting.Text = Properties.Resources.InterpolationForm_Reporting;
            xtraTabPageTarget.Text = Properties.Resources.InterpolationForm_Target_selection;
            label8.Text = Properties.Resources.InterpolationForm_Target_attribute;
            label9.Text = Properties.Resources.InterpolationForm_Target_map_layer;
            xtraTabPageAssignment.Text = Properties.Resources.InterpolationForm_Assignment_Method;
            radioButtonIntAlongPath.Text = Properties.Resources.InterpolationForm_Linear_interpolation_along_network_path;
            radioButtonAssignDirectly.Text = Properties.Resources.InterpolationForm_Directly_assign_a_value_or_NULL;
            radioButtonIntNeighbours.Text = Properties.Resources.InterpolationForm_Assignment_from_network_neighbours;
            radioButtonBetweenFeatures.Text = Properties.Resources.InterpolationForm_Use_IDW_interpolation_between_features;
            radioButtonAssignNearest.Text = Properties.Resources.InterpolationForm_Assign_from_nearest_feature;
            radioButtonAssignRaster.Text = Properties.Resources.InterpolationForm_Assign_from_raster_grid_cells;
            label10.Text = Properties.Resources.InterpolationForm_Source_attribute;
            label11.Text = Properties.Resources.InterpolationForm_Source_map_layer;
            xtraTabPageAssignmentOptions.Text = Properties.Resources.InterpolationForm_Assignment_options;
            labelMaxNumberOfHops.Text = Properties.Resources.InterpolationForm_Max__number_of_hops;
            radioButtonMaxValueNeighbours.Text = Properties.Resources.InterpolationForm_Max_value_of_neighbours;
            radioButtonMinValueNeighbours.Text = Properties.Resources.InterpolationForm_Min_value_of_neighbours;
            radioButtonMinValueDownstream.Text = Properties.Resources.InterpolationForm_Downstream_Neighbour_min_value;
            radioButtonMinValueUpstream.Text = Properties.Resources.InterpolationForm_Upstream_Neighbour_min_value;
            radioButtonMaxValueDownstream.Text = Properties.Resources.InterpolationForm_Downstream_Neighbour_max_value;
            radioButtonMaxValueUpstream.Text = Properties.Resources.InterpolationForm_Upstream_Neighbour_max_value;
            radioButtonDownstreamElement.Text = Properties.Resources.InterpolationForm_Downstream_element;
            radioButtonUpstreamElement.Text = Properties.Resources.InterpolationForm_Upstream_element;
            radioButtonClosestNode.Text = Properties.Resources.InterpolationForm_Closest_node;
            xtraTabPage4.Text = Properties.Resources.InterpolationForm_Overall_assignment;
            label15.Text = Properties.Resources.InterpolationForm_Max_no_of_features;
            label12.Text = Properties.Resources.InterpolationForm_Max_radius;
            label13.Text = Properties.Resources.InterpolationForm_Only_IDW_and_nearest_feature;
            checkBoxOnlySelected.Text = Properties.Resources.InterpolationForm_Only_assign_values_to_selected_record;
            checkBoxOnlyInside.Text = Properties.Resources.InterpolationForm_Only_assign_if_feature_is_inside;
            checkBoxRecordStatus.Text = Properties.Resources.InterpolationForm_After_assign_change_RECORD_status_to;
            checkBoxAttributesStatus.Text = Properties.Resources.InterpolationForm_After_assign_change_ATTRIBUTE_status_to;
            checkBoxOnlyNull.Text = Properties.Resources.InterpolationForm_Only_assign_value_to_missing_NULL_values;
            checkBoxMissingValue.Text = Properties.Resources.InterpolationForm_Value_also_considered_missing;
            xtraTabPage5.Text = Properties.Resources.InterpolationForm_Reporting;
            labelSummary.Text = Properties.Resources.InterpolationForm_This_page_will_show_what_is_updated_and_how;
        }

		/// <summary>
		/// The object builder creates a new presenter for this property, and the setter links that
		/// presenter back to this view.
		/// </summary>
		[CreateNew]
		public InterpolationPresenter Presenter
		{
			set
			{
				_presenter = value;
				_presenter.View = this;
			}
		}

		/// <summary>
		/// Delegates to the presenter, so the presenter must already be injected when this is
		/// called.
		/// </summary>
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			return _presenter.GetSmartPartInfo(smartPartInfoType);
		}

		#region Publication/Subscription

        /// <summary>
        /// Progress protocol: "Processing start" carries the step count in sender, converted with
        /// Convert.ToInt32. Any other message advances the bar by one Step, which the designer sets
        /// to 1. "Processing finished" resets and hides the bar. For example, a sender of 40 sets
        /// Maximum to 40, and 40 further messages fill the bar. ThreadOption.UserInterface delivers
        /// the event on the UI thread, so controls are updated directly.
        /// </summary>
        [EventSubscription("StatusUpdate", ThreadOption.UserInterface)]
        public void StatusUpdateHandler(object sender, StatusInfoEventArgs e)
        {
            if (e.Msg == "Processing start")
            {
                // Each run starts from an empty bar before the new maximum is applied.
                progressBar.Value = 0;
                progressBar.Maximum = Convert.ToInt32(sender);
                progressBar.Visible = true;
            }
            else if (e.Msg == "Processing finished")
            {
                progressBar.Value = 0;
                progressBar.Visible = false;

            }
            else
                progressBar.PerformStep();
        }


        #endregion

        #region EventHandlers

        /// <summary>
        /// Calls OnViewReady and then Startup, and fills both layer lists with the same layer
        /// names. Selecting index 0 fires the target and source layer change handlers. These load
        /// the target columns, status codes and source columns, and run the first validations. With
        /// no layers, both lists stay empty and nothing is selected.
        /// </summary>
        private void InterpolationForm_Load(object sender, EventArgs e)
        {
            //This is where the real _presenter.OnViewReady() call is done
            _presenter.OnViewReady();
            _presenter.Startup();
            foreach (Layers item in ToolUtil.GetLayerNames())
            {
                //Load Target map layer
                
                comboBoxTargetLayer.Items.Add(item.ToString());
                //Load Source map layer
                comboBoxSourceLayer.Items.Add(item.ToString());

            }
            if (comboBoxTargetLayer.Items.Count > 0)
            {
                comboBoxTargetLayer.SelectedIndex = 0;
            }
            if (comboBoxSourceLayer.Items.Count > 0)
            {
                comboBoxSourceLayer.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads nProcessedFeatures from the same _param object that was passed to RunEngine. The
        /// count is followed by a localized suffix, so 12 shows as "12" plus the resource text.
        /// </summary>
        public void SetSummaryText()
        {
            labelSummary.Text =_param.nProcessedFeatures.ToString() + Properties.Resources.InterpolationForm_features_have_been_updated;
        }

        /// <summary>
        /// The target attribute feeds two pages, so both are revalidated. The target page needs the
        /// attribute to be non-empty. The assignment page allows a direct value only when IsValue
        /// holds for this attribute. The direct-value radio is disabled when the attribute does not
        /// hold a value. The value box is disabled in that case too, and also whenever direct
        /// assignment is not selected.
        /// </summary>
        private void comboBoxTargetAttribute_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.TargetSelection);

            var isValue = _presenter.IsValue(ToolUtil.GetLayerTableName(comboBoxTargetLayer.Text),
                                             comboBoxTargetAttribute.Text);
            textBoxAssignedValue.Enabled = isValue && radioButtonAssignDirectly.Checked;
            radioButtonAssignDirectly.Enabled = isValue;

            UpdateExecutionButtons((int)TabPages.Assignment);
        }

        /// <summary>
        /// comboBox3 sits on a tabControlDX1 page and only triggers revalidation of the target
        /// page, which reads the tabControlDX2 combos.
        /// </summary>
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.TargetSelection);
        }

        /// <summary>
        /// Each key names a synchronized table, and only "m_StatusCode" is acted on; every other
        /// key is ignored.
        /// </summary>
        [EventSubscription("DbTableSynchronizing", ThreadOption.UserInterface)]
        public void OnDbTableSynchronizing(object sender, DbCmdEventArgs arg)
        {

            foreach (KeyValuePair<string, List<CommandResultInfo>> pair in arg.TableActionMuids)
            {
                switch (pair.Key)
                {
                    case "m_StatusCode":
                        // The reload refills the target attributes and status lists: the chosen
                        // attribute is selected again and the overall page is revalidated.
                        var targetAttribute = comboBoxTargetAttribute.Text;
                        _LoadStatusCodes();
                        comboBoxTargetAttribute.Text = targetAttribute;
                        UpdateExecutionButtons((int)TabPages.OverAllAssignment);
                        break;
                    default:
                        //Do nothing
                        break;
                }
            }
        }

        /// <summary>
        /// Precondition: a target layer must be selected, because SelectedItem is dereferenced. The
        /// target attribute list is refilled with the layer table's columns, which drops the
        /// current choice; OnDbTableSynchronizing restores it. Both status lists are then filled
        /// with the record-status domain. If the domain is null, the method returns before touching
        /// the status lists or revalidating the target page.
        /// </summary>
        private void _LoadStatusCodes()
        {
            string layerTable = ToolUtil.GetLayerTableName(comboBoxTargetLayer.SelectedItem.ToString());

            if (_presenter != null)
            {
                List<string> myColNames = _presenter.columnNames(layerTable);
                comboBoxTargetAttribute.Items.Clear();
                comboBoxTargetAttribute.Items.AddRange(myColNames.ToArray());
            }
            IList<string> statusOptions = _presenter.GetRecordStatusDomain(layerTable);
            if (statusOptions == null)
            {
                return;
            }
            // The domain is copied into an array for AddRange. Both status lists receive the same
            // codes in the same order, so an index means the same code in either list.
            string[] statusCodes = new string[statusOptions.Count];
            statusOptions.CopyTo(statusCodes, 0);
            comboBoxRecordStatus.Items.Clear();
            comboBoxAttributeStatus.Items.Clear();
            comboBoxRecordStatus.Items.AddRange(statusCodes);
            comboBoxAttributeStatus.Items.AddRange(statusCodes);

            UpdateExecutionButtons((int)TabPages.TargetSelection);
        }

        private void comboBoxSourceLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            
                // In raster mode the source attribute list holds only the fixed "Pixel Value"
                // entry, so it is not replaced with table columns; nor is it without a layer.
                if (_presenter != null && !radioButtonAssignRaster.Checked && comboBoxSourceLayer.SelectedItem != null)
                {
                    string layerTable = ToolUtil.GetLayerTableName(comboBoxSourceLayer.SelectedItem.ToString());
                    List<string> myColNames = _presenter.columnNames(layerTable);
                    comboBoxSourceAttribute.Items.Clear();
                    comboBoxSourceAttribute.Items.AddRange(myColNames.ToArray());
                }
            // The tooltip shows the full layer name, which may be wider than the combo.
            if (comboBoxSourceLayer.SelectedItem != null)
            {
                _toolTip.SetToolTip(comboBoxSourceLayer, comboBoxSourceLayer.SelectedItem.ToString());
                }
            // A source change can make the assignment page valid or invalid. It is checked on
            // every change, including the one fired by UpdateLayersList.
            UpdateExecutionButtons((int)TabPages.Assignment);
        }


        private void radioButtonMinValueNeighbours_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The missing-value box is usable only while this is ticked. The overall page is
        /// revalidated because Validate demands a parsable number only in that state.
        /// </summary>
        private void checkBoxMissingValue_CheckedChanged(object sender, EventArgs e)
        {
            textBoxMissingValue.Enabled = checkBoxMissingValue.Checked;

            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// The record-status list is usable only while ticked. Validate requires a selection only
        /// in that state.
        /// </summary>
        private void checkBoxRecordStatus_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxRecordStatus.Enabled = checkBoxRecordStatus.Checked;
            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// Same pairing as the record status: the list is enabled with its box, and a selection is
        /// required only while the box is ticked.
        /// </summary>
        private void checkBoxAttributesStatus_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxAttributeStatus.Enabled = checkBoxAttributesStatus.Checked;
            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// Opening a file replaces _param with what loadUserConfig returns, cast to
        /// InterpolationToolParameters. isLoadUserConfig must be set before UpdatePage, which does
        /// nothing while it is false. Cancelling the dialog leaves both the path and the parameters
        /// unchanged.
        /// </summary>
        private void btnConfigFile_Click(object sender, EventArgs e)
        {
            //Open configuration file
            OpenFileDialog dlg = new OpenFileDialog
                                     {
                                         Filter = Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_xml_files,
                                         FilterIndex = 1,
                                         RestoreDirectory = true
                                     };

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.txtConfigFile.Text = dlg.FileName;

				_param = (InterpolationToolParameters)ParameterUtil.loadUserConfig(_param, txtConfigFile.Text);
				_param.isLoadUserConfig = true;
                UpdatePage();
            }
        }

        /// <summary>
        /// Writes _param back into the controls, using SetScope's numbering. Order matters here.
        /// Checking a method radio fires its CheckedChanged handler, which rebuilds the source
        /// lists through UpdateLayersList, so the source texts must be set afterwards. Setting the
        /// target layer reloads its columns before the target attribute text is set. A method or
        /// option number outside the switch leaves the current radio as it was.
        /// </summary>
        private void UpdatePage()
        {
            if (_param.isLoadUserConfig)
            {//show parameters
                switch (_param.assigmentMethod)
                {
                    case 0:
                        radioButtonAssignRaster.Checked = true;
                        break;
                    case 1:
                        radioButtonAssignNearest.Checked = true;
                        break;
                    case 2:
                        radioButtonBetweenFeatures.Checked = true;
                        break;
                    case 3:
                        radioButtonIntNeighbours.Checked = true;
                        break;
                    case 4:
                        radioButtonIntAlongPath.Checked = true;
                        break;
                    case 5:
                        radioButtonAssignDirectly.Checked = true;
                        break;
                }


                // Setting Text on these drop-down lists picks the item with that text.
                comboBoxTargetLayer.Text = _param.TargetLayer.ToString();
                comboBoxTargetAttribute.Text = _param.TargetAttribute;
                if (radioButtonAssignRaster.Checked)
                {
                    // For a raster source the list holds raster files, so the stored file name is
                    // shown instead of a layer name.
                    comboBoxSourceLayer.Text = _param.sRasterFile;
                }
                else
                {
                    comboBoxSourceLayer.Text = _param.SourceLayer.ToString();
                }
                comboBoxSourceAttribute.Text = _param.SourceAttribute;
                // nNeighbours must lie within the spinner's range. The designer sets the minimum
                // to 1, and NumericUpDown's default maximum is 100. A value outside that range
                // throws.
                numericUpDownMaxNo.Value = _param.nNeighbours;
                textBoxAssignedValue.Text = _param.dFixedValue.ToString();
                textBoxMaxNoFeature.Text = _param.iMaxFeatureSkip.ToString();
                textBoxMaxRadius.Text = _param.dSearhRadius.ToString();
                // This table must mirror the assignment-option block in SetScope.
                switch (_param.assigmentOption)
                {
                    case 0:
                        radioButtonClosestNode.Checked = true;
                        break;
                    case 1:
                        radioButtonUpstreamElement.Checked = true;
                        break;
                    case 2:
                        radioButtonDownstreamElement.Checked = true;
                        break;
                    case 3:
                        radioButtonMaxValueUpstream.Checked = true;
                        break;
                    case 4:
                        radioButtonMinValueUpstream.Checked = true;
                        break;
                    case 5:
                        radioButtonMaxValueDownstream.Checked = true;
                        break;
                    case 6:
                        radioButtonMinValueDownstream.Checked = true;
                        break;
                    case 7:
                        radioButtonMaxValueNeighbours.Checked = true;
                        break;
                    case 8:
                        radioButtonMinValueNeighbours.Checked = true;
                        break;
                }


                checkBoxOnlyNull.Checked = _param.bOverallMissingValues;
                checkBoxMissingValue.Checked = _param.bOverallConsideredMissing;
                checkBoxOnlySelected.Checked = _param.bOverallAssignSelected;
                checkBoxOnlyInside.Checked = _param.bOverallAssignInside;
                checkBoxRecordStatus.Checked = _param.bOverallChangeStatus;
                checkBoxAttributesStatus.Checked = _param.bOverallChangeAttributeStatus;
                textBoxMissingValue.Text = _param.sMissingVaue;
                // iRecordStatus is stored one above the list index. A stored 0, meaning nothing
                // was chosen, restores to index -1, which is no selection. A stored 3 selects
                // index 2. A value above the item count throws.
                comboBoxRecordStatus.SelectedIndex = _param.iRecordStatus-1;
                comboBoxAttributeStatus.Text = _param.sAttributeStatus;

                // This index is recomputed from the target layer table, not taken from the file.
                _param.iRecordStatusIndex = _presenter.GetElementIndex(ToolUtil.GetLayerTableName(comboBoxTargetLayer.Text));
            }
        }



        /// <summary>
        /// Copies the controls into _param, switches to the report page, runs the engine with
        /// preview set to false, and then shows the processed count. Unlike Preview it makes no
        /// empty-attribute check; the button is enabled only while notValidated is empty.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            SaveAllParams();
            tabControlDX2.SelectedTabPage = tabControlDX2.TabPages[(int)TabPages.Report];
            if (_presenter != null)
            {
                //false means run the tool
                _presenter.RunEngine(txtConfigFile.Text, _param, false);
                SetSummaryText();
            }
        }

        /// <summary>
        /// Single entry point that copies the controls into _param before saving, previewing or
        /// running.
        /// </summary>
        private void SaveAllParams()
        {
            SetScope();
        }


        /// <summary>
        /// Copies every control into _param. The method numbers (0 raster to 5 direct) and option
        /// numbers (0 closest node to 8 minimum of neighbours) must stay in step with UpdatePage,
        /// which maps them back. Layer texts are parsed against the Layers enum. Text that does not
        /// parse falls back to msm_Catchment, except that in raster mode the source text is stored
        /// as a raster file name.
        /// </summary>
        private void SetScope()
        {
            //Get feature to execute on
            try
            {
                _param.TargetLayer =
                    (Layers)Enum.Parse(typeof(Layers), comboBoxTargetLayer.Text);
            }
            catch
            {
                // Empty text, or text that is not a Layers member, lands here.
                _param.TargetLayer = Layers.msm_Catchment;
            }
            //Target attribute
            _param.TargetAttribute = comboBoxTargetAttribute.Text;
            //Source map Layer
            //Get Layer for source, default is Raster
            try
            {
                _param.SourceLayer =
                    (Layers)Enum.Parse(typeof(Layers), comboBoxSourceLayer.Text);
            }
            catch
            {
                // Only for the raster method does unparsable source text count as a raster file
                // name.
                if (radioButtonAssignRaster.Checked)
                {
                    // In this branch SourceLayer keeps whatever value it had before.
                    _param.sRasterFile = comboBoxSourceLayer.Text;
                }
                else
                {
                    _param.SourceLayer = Layers.msm_Catchment;
                }
            }
            _param.SourceAttribute = comboBoxSourceAttribute.Text;

            // The spinner's decimal value is truncated to an int.
            _param.nNeighbours = (int)numericUpDownMaxNo.Value;
            // A box that validation skips for this method may be empty or not a number; it is
            // then stored as 0.
            double.TryParse(textBoxAssignedValue.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out _param.dFixedValue);
            // A failed parse writes 0 through the out argument, so "abc" in the radius box is
            // stored as 0.
            double.TryParse(textBoxMaxRadius.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out _param.dSearhRadius);
            int.TryParse(textBoxMaxNoFeature.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out _param.iMaxFeatureSkip);


            #region//Assignment Method

            // The radios are tested in this order. If none is checked, assigmentMethod keeps its
            // previous value.
            if (radioButtonAssignRaster.Checked)
            {
                _param.assigmentMethod = 0;
            }
            else if (radioButtonAssignNearest.Checked)
            {
                _param.assigmentMethod = 1;
            }
            else if (radioButtonBetweenFeatures.Checked)
            {
                _param.assigmentMethod = 2;
            }
            else if (radioButtonIntNeighbours.Checked)
            {
                _param.assigmentMethod = 3;
            }
            else if (radioButtonIntAlongPath.Checked)
            {
                _param.assigmentMethod = 4;
            }
            else if (radioButtonAssignDirectly.Checked)
            {
                _param.assigmentMethod = 5;
            }
            #endregion 

            #region//Assignment options

            // Each test is a separate if, so the last checked button in this list would win. All
            // nine share one page, so at most one is checked. If none is checked, the previous
            // value stays.
            if (radioButtonClosestNode.Checked) _param.assigmentOption = 0;
            if (radioButtonUpstreamElement.Checked) _param.assigmentOption = 1;
            if (radioButtonDownstreamElement.Checked) _param.assigmentOption = 2;
            if (radioButtonMaxValueUpstream.Checked) _param.assigmentOption = 3;
            if (radioButtonMinValueUpstream.Checked) _param.assigmentOption = 4;
            if (radioButtonMaxValueDownstream.Checked) _param.assigmentOption = 5;
            if (radioButtonMinValueDownstream.Checked) _param.assigmentOption = 6;
            if (radioButtonMaxValueNeighbours.Checked) _param.assigmentOption = 7;
            if (radioButtonMinValueNeighbours.Checked) _param.assigmentOption = 8;

            #endregion

            #region //Overall

            _param.bOverallMissingValues = checkBoxOnlyNull.Checked;
            _param.bOverallConsideredMissing = checkBoxMissingValue.Checked;
            _param.bOverallAssignSelected = checkBoxOnlySelected.Checked;
            _param.bOverallAssignInside = checkBoxOnlyInside.Checked;
            _param.bOverallChangeStatus = checkBoxRecordStatus.Checked;
            _param.bOverallChangeAttributeStatus = checkBoxAttributesStatus.Checked;
            _param.sMissingVaue = textBoxMissingValue.Text;
            // Stored one above SelectedIndex: no selection (-1) gives 0, and the first code gives
            // 1.
            _param.iRecordStatus = comboBoxRecordStatus.SelectedIndex+1;
            _param.sAttributeStatus = comboBoxAttributeStatus.Text;

            // Looked up by the presenter from the target layer table on every save.
            _param.iRecordStatusIndex = _presenter.GetElementIndex(ToolUtil.GetLayerTableName(comboBoxTargetLayer.Text));

            #endregion
        }




        /// <summary>
        /// Parameters are copied first so the file matches the current controls. With no path, a
        /// save dialog asks for one, and cancelling writes nothing. With a path already present,
        /// isLoadUserConfig is set to true before writing. The extension check ignores case, so
        /// "a.XML" is accepted, while "a.txt" shows a message and writes nothing.
        /// </summary>
        private void btnSaveConfigFile_Click(object sender, EventArgs e)
        {
            //save current setting to file
            SaveAllParams();
            if (txtConfigFile.Text == "")
            {
                var dlg = new SaveFileDialog
                {
                    DefaultExt = "*.xml",
                    Filter = Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_xml_files,
                    FilterIndex = 1,
                    AddExtension = true,
                    SupportMultiDottedExtensions = false,
                    RestoreDirectory = true
                };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txtConfigFile.Text = dlg.FileName;
                }
                else
                {
                    return;
                }
            }
            else
                _param.isLoadUserConfig = true;
            string configFile = txtConfigFile.Text;
            // Path.GetExtension includes the dot, so "run.xml" gives ".xml". A path with no
            // extension gives an empty string and is refused.
            if (Path.GetExtension(configFile).ToLower() != ".xml")
            {
                MessageBox.Show(Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_Only_xml_files_allowed, Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_Amelia);
                return;
            }
            ParameterUtil.saveUserConfig(_param, configFile);
        }

        /// <summary>
        /// Copies the parameters and shows the report page as Run does, but passes true to
        /// RunEngine.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            SaveAllParams();
            tabControlDX2.SelectedTabPage = tabControlDX2.TabPages[(int)TabPages.Report];
            if (_presenter != null)
            {
                // Preview silently does nothing when an attribute is empty, although the report
                // page has already been shown. A direct value needs no source attribute.
                if (comboBoxSourceAttribute.Text == "" && !radioButtonAssignDirectly.Checked)
                {
                    return;
                }
                if (comboBoxTargetAttribute.Text == "")
                {
                    return;
                }
                _presenter.RunEngine(txtConfigFile.Text, _param,true);
                SetSummaryText();
            }
        }

        /// <summary>
        /// Direct assignment needs no source, so the source combos are disabled and the value box
        /// is enabled. Validate still needs a source layer text, which UpdateLayersList supplies
        /// from the network layer list for this method.
        /// </summary>
        private void radioButtonAssignDirectly_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayersList();
            var isChecked = radioButtonAssignDirectly.Checked;
            textBoxAssignedValue.Enabled = isChecked;
            comboBoxSourceAttribute.Enabled = !isChecked;
            comboBoxSourceLayer.Enabled = !isChecked;
        }

        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set. A
        /// change of method therefore rebuilds the lists from more than one handler.
        /// </summary>
        private void radioButtonAssignRaster_CheckedChanged(object sender, EventArgs e)
        {
            UpdateLayersList();
        }

        /// <summary>
        /// Rebuilds the source lists to suit the chosen method: raster files from the presenter,
        /// all layers for nearest or IDW, and network layers for the other methods. Selecting index
        /// 0 fires the source-layer change handler, which refills attributes and revalidates.
        /// The overall page, whose radius rules depend on the method, is revalidated too.
        /// </summary>
        private void UpdateLayersList()
        {
            // Both lists are cleared first, so the previous source attribute choice is lost for
            // every method.
            comboBoxSourceLayer.Items.Clear();
            comboBoxSourceAttribute.Items.Clear();

            if (radioButtonAssignRaster.Checked)
            {
                _presenter.Fill(comboBoxSourceLayer);
                // A raster source has one fixed attribute, which is preselected.
                comboBoxSourceAttribute.Items.Add("Pixel Value");
                comboBoxSourceAttribute.SelectedIndex = 0;
            }
            else if (radioButtonAssignNearest.Checked || radioButtonBetweenFeatures.Checked)
            {
                foreach (Layers layer in ToolUtil.GetLayerNames())
                {
                    comboBoxSourceLayer.Items.Add(layer.ToString());
                }
            }
            else
            {
                // The network-based methods (neighbours, path and direct) list network layers
                // only.
                foreach (NetorkLayers layer in ToolUtil.NetowrkGetLayerNames())
                {
                    comboBoxSourceLayer.Items.Add(layer.ToString());
                }
            }
            if (comboBoxSourceLayer.Items.Count > 0)
            {
                comboBoxSourceLayer.SelectedIndex = 0;
            }
            // This runs after the source-layer handler has updated checkBoxOnlyInside, so the
            // overall page is validated against the current method.
            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// Sets the heading label18 by comparing the selected page's TabIndex with the TabPages
        /// values. A page that matches no case keeps the previous heading.
        /// </summary>
        private void tabControlDX2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            switch (e.Page.TabIndex)
            {
                case (int)TabPages.TargetSelection:
                    label18.Text = Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_Target_selection;
                    break;
                case (int)TabPages.Assignment:
                    label18.Text = Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_Source_and_assignments;
                    break;
                case (int)TabPages.AssignmentOptions:
                    label18.Text = Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_Assignment_options;
                    break;
                case (int)TabPages.OverAllAssignment:
                    label18.Text = Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_Overall_assignment;
                    break;
                case (int)TabPages.Report:
                    label18.Text = Tools.InterpolationToolUI.Properties.Resources.InterpolationForm_Reporting;
                    break;
            }
        }

        /// <summary>
        /// Validates one page and marks it Normal or Invalid. It enables the options page only for
        /// the path and network-neighbour methods, unless that page is hidden, and updates
        /// notValidated. Save, Preview and Run are enabled only when the list is empty. For
        /// example, validating Assignment with an empty source attribute under nearest feature adds
        /// index 1 and disables Run, even if every other page passes.
        /// </summary>
        private void UpdateExecutionButtons(int index)
        {
            // Validate reads checkBoxOnlyInside before the lines below update it, so this call
            // uses the box state left by the previous call.
            bool validated = Validate(index);


            if (tabControlDX2.GetTabPageState(xtraTabPageAssignmentOptions) != TabControlDX.TabPageState.Hidden)
            {
                //enable or disable assignment option page
                if (radioButtonIntAlongPath.Checked || radioButtonIntNeighbours.Checked)
                {
                    tabControlDX2.SetTabPageState(xtraTabPageAssignmentOptions, TabControlDX.TabPageState.Normal);//enable tabpage
                }
                else
                {
                    tabControlDX2.SetTabPageState(xtraTabPageAssignmentOptions, TabControlDX.TabPageState.Disabled);//disable tabpage
                }
            }


            var state = validated ? TabControlDX.TabPageState.Normal : TabControlDX.TabPageState.Invalid;
            tabControlDX2.SetTabPageState(tabControlDX2.TabPages[index], state);


            if (!validated)
            {
                if (!notValidated.Contains(index))
                {
                    notValidated.Add(index);
                }
            }
            else
            {
                if (notValidated.Contains(index))
                {
                    notValidated.Remove(index);
                }
            }

            if (notValidated.Count == 0)
            {
                btnSaveConfigFile.Enabled = true;
                btnPreview.Enabled = true;
                btnRun.Enabled = true;
            }
            else
            {
                btnSaveConfigFile.Enabled = false;
                btnPreview.Enabled = false;
                btnRun.Enabled = false;
            }


            // When source and target are the same layer and attribute, "only NULL values" is
            // ticked and locked. Otherwise the box is unlocked but keeps its tick.
            if (comboBoxTargetLayer.Text == comboBoxSourceLayer.Text && comboBoxTargetAttribute.Text == comboBoxSourceAttribute.Text)
            {
                checkBoxOnlyNull.Checked = true;
                checkBoxOnlyNull.Enabled = false;
            }
            else
            {
                checkBoxOnlyNull.Enabled = true;
            }
            //check overall assignement logic
            var flag = radioButtonBetweenFeatures.Checked || radioButtonAssignNearest.Checked;
            checkBoxOnlyInside.Checked = flag;
            checkBoxOnlyInside.Enabled = flag;
        }

        /// <summary>
        /// Each entry to the page rebuilds the source lists and reselects the first source layer.
        /// Outside raster mode no source attribute is selected, so the page stays invalid until one
        /// is picked, unless direct assignment is chosen.
        /// </summary>
        private void xtraTabPageAssignment_Enter(object sender, EventArgs e)
        {
            UpdateLayersList();
        }

        /// <summary>
        /// The nine option radios are enabled only for network-neighbour assignment. The radius box
        /// is enabled for IDW, nearest feature and network neighbours, the same expression used in
        /// the nearest and IDW handlers.
        /// </summary>
        private void radioButtonIntNeighbours_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonMaxValueNeighbours.Enabled = radioButtonIntNeighbours.Checked;
            radioButtonMinValueDownstream.Enabled = radioButtonIntNeighbours.Checked;
            radioButtonMinValueUpstream.Enabled = radioButtonIntNeighbours.Checked;
            radioButtonMaxValueDownstream.Enabled = radioButtonIntNeighbours.Checked;
            radioButtonMaxValueUpstream.Enabled = radioButtonIntNeighbours.Checked;
            radioButtonDownstreamElement.Enabled = radioButtonIntNeighbours.Checked;
            radioButtonUpstreamElement.Enabled = radioButtonIntNeighbours.Checked;
            radioButtonClosestNode.Enabled = radioButtonIntNeighbours.Checked;
            radioButtonMinValueNeighbours.Enabled = radioButtonIntNeighbours.Checked;
            textBoxMaxRadius.Enabled = radioButtonBetweenFeatures.Checked || radioButtonAssignNearest.Checked || radioButtonIntNeighbours.Checked;

            UpdateLayersList();
        }

        /// <summary>
        /// Returns whether one page's controls are complete. AssignmentOptions, which has no case,
        /// and Report always pass. Numbers are parsed with the current culture and
        /// NumberStyles.Float, so "1,5" parses only where the comma is the decimal separator.
        /// </summary>
        private bool Validate(int tabpageIndex)
        {
            var ci = CultureInfo.CurrentCulture;
            switch ((TabPages)tabpageIndex)
            {
                case TabPages.TargetSelection:
                    if (comboBoxTargetLayer.Text == "" || comboBoxTargetAttribute.Text == "")
                    {
                        return false;
                    }
                    break;
                case TabPages.Assignment:
                    // A source layer is always required. A source attribute is required except for
                    // direct assignment.
                    if (comboBoxSourceLayer.Text == "" || (comboBoxSourceAttribute.Text == "" && !radioButtonAssignDirectly.Checked))
                    {
                        return false;
                    }
                    // A direct value is allowed only for a target attribute the presenter reports
                    // as holding a value. Text that is not a number always fails.
                    if (radioButtonAssignDirectly.Checked && (!double.TryParse(textBoxAssignedValue.Text, NumberStyles.Float, ci, out _) || !_presenter.IsValue(ToolUtil.GetLayerTableName(comboBoxTargetLayer.Text), comboBoxTargetAttribute.Text)))
                    {
                        return false;
                    }
                    break;
                case TabPages.OverAllAssignment:
                    var number = 0.0;
                    // Checked only while the box is ticked: "-999" passes and "n/a" fails.
                    if (checkBoxMissingValue.Checked && !double.TryParse(textBoxMissingValue.Text, NumberStyles.Float, ci, out number))
                    {
                        return false;
                    }
                    // A ticked status box needs a code chosen from its list.
                    if (checkBoxRecordStatus.Checked && comboBoxRecordStatus.SelectedIndex<0)
                    {
                        return false;
                    }
                    if (checkBoxAttributesStatus.Checked && comboBoxAttributeStatus.SelectedIndex<0)
                    {
                        return false;
                    }

                    // The radius must parse and be at least 1e-15, so "0", "-5" and "abc" all
                    // count as missing, while "300" passes. A missing radius fails the page only
                    // when the inside-extent box is ticked or network neighbours is chosen.
                    if (!double.TryParse(textBoxMaxRadius.Text, NumberStyles.Float, ci, out number) || number < 0.000000000000001)
                    {
                        if (checkBoxOnlyInside.Checked || radioButtonIntNeighbours.Checked)
                        {
                            return false;
                        }
                    }
                    var maxFeatures = 0;
                    // && binds tighter than ||. The check passes when the inside-extent box is
                    // unticked, whatever the text, or when the text parses as an integer of at
                    // least 1. With the box ticked, "0" or an empty box fails and "12" passes.
                    if (int.TryParse(textBoxMaxNoFeature.Text, NumberStyles.Integer, ci, out maxFeatures) && maxFeatures >= 1 || !checkBoxOnlyInside.Checked)
                    {
                        //Max feature skip is not used when
                    }
                    else
                    {
                        return false;
                    }
                    break;
                case TabPages.Report:
                    //Not to much to validate
                    break;
            }
            return true;
        }

        /// <summary>
        /// Choosing a source attribute can complete the assignment page.
        /// </summary>
        private void comboBoxSourceAttribute_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.Assignment);
        }

        private void radioButtonAssignNearest_CheckedChanged(object sender, EventArgs e)
        {
            // The radius box is enabled for IDW, nearest feature and network neighbours. The
            // source lists are rebuilt for the new method.
            textBoxMaxRadius.Enabled = radioButtonBetweenFeatures.Checked || radioButtonAssignNearest.Checked || radioButtonIntNeighbours.Checked;
            UpdateLayersList();
        }

        private void radioButtonBetweenFeatures_CheckedChanged(object sender, EventArgs e)
        {
            textBoxMaxRadius.Enabled = radioButtonBetweenFeatures.Checked || radioButtonAssignNearest.Checked || radioButtonIntNeighbours.Checked;
            // The feature-count limit is used only by IDW; the radius is used by IDW, nearest
            // feature and the closest node of network neighbours.
            textBoxMaxNoFeature.Enabled = radioButtonBetweenFeatures.Checked;
            UpdateLayersList();
        }

        private void radioButtonIntAlongPath_CheckedChanged(object sender, EventArgs e)
        {
            // The hop spinner and its label are used only for path interpolation. The designer
            // sets its minimum to 1 and its default to 3.
            numericUpDownMaxNo.Enabled = radioButtonIntAlongPath.Checked;
            labelMaxNumberOfHops.Enabled = radioButtonIntAlongPath.Checked;
            UpdateLayersList();
        }


        /// <summary>
        /// The overall page owns this box, so every edit revalidates that page.
        /// </summary>
        private void textBoxMissingValue_TextChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// A record-status choice can complete the overall page.
        /// </summary>
        private void comboBoxRecordStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// An attribute-status choice can complete the overall page.
        /// </summary>
        private void comboBoxAttributeStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// Radius edits revalidate the overall page, since its radius rule depends on the method
        /// and the inside-extent box.
        /// </summary>
        private void textBoxMaxRadius_TextChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// Feature-count edits revalidate the overall page, which needs an integer of at least 1
        /// while the inside-extent box is ticked.
        /// </summary>
        private void textBoxMaxNoFeature_TextChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        /// <summary>
        /// A direct value must parse as a number, so every edit revalidates the assignment page.
        /// </summary>
        private void textBoxAssignedValue_TextChanged(object sender, EventArgs e)
        {
            UpdateExecutionButtons((int)TabPages.Assignment);
        }

        /// <summary>
        /// A new target layer reloads its columns and status codes, and the reload clears the
        /// earlier status selections. The overall page is revalidated here because _LoadStatusCodes
        /// itself revalidates only the target page.
        /// </summary>
        private void comboBoxTargetLayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            _LoadStatusCodes();

            UpdateExecutionButtons((int)TabPages.OverAllAssignment);
        }

        #endregion
    }
}
