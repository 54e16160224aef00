namespace Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl
{
    partial class Combo3FuelChartControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Combo3FuelChartControl));
            this.zgc = new ZedGraph.ZedGraphControl();
            this.btn_addPoint = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grp_characteristic = new System.Windows.Forms.GroupBox();
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_write = new System.Windows.Forms.Button();
            this.btn_read = new System.Windows.Forms.Button();
            this.btn_end = new System.Windows.Forms.Button();
            this.btn_newCharacteristic = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.voltageValueLabel = new System.Windows.Forms.Label();
            this.voltageGraphControl = new ZedGraph.ZedGraphControl();
            this.showAlternateChart = new System.Windows.Forms.Button();
            this.chartVisibilityGroupBox = new System.Windows.Forms.GroupBox();
            this.btn_removeLastPoint = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.grp_characteristic.SuspendLayout();
            this.chartVisibilityGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // zgc
            // 
            resources.ApplyResources(this.zgc, "zgc");
            this.zgc.BackColor = System.Drawing.SystemColors.HighlightText;
            this.zgc.IsEnableHPan = false;
            this.zgc.IsEnableHZoom = false;
            this.zgc.IsEnableVPan = false;
            this.zgc.IsEnableVZoom = false;
            this.zgc.IsScrollY2 = true;
            this.zgc.Name = "zgc";
            this.zgc.ScrollGrace = 0D;
            this.zgc.ScrollMaxX = 0D;
            this.zgc.ScrollMaxY = 0D;
            this.zgc.ScrollMaxY2 = 0D;
            this.zgc.ScrollMinX = 0D;
            this.zgc.ScrollMinY = 0D;
            this.zgc.ScrollMinY2 = 0D;
            this.zgc.ZoomButtons = System.Windows.Forms.MouseButtons.Middle;
            // 
            // btn_addPoint
            // 
            resources.ApplyResources(this.btn_addPoint, "btn_addPoint");
            this.btn_addPoint.Name = "btn_addPoint";
            this.btn_addPoint.UseVisualStyleBackColor = true;
            this.btn_addPoint.Click += new System.EventHandler(this.btn_addPoint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_removeLastPoint);
            this.groupBox1.Controls.Add(this.btn_addPoint);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // grp_characteristic
            // 
            this.grp_characteristic.Controls.Add(this.btn_del);
            this.grp_characteristic.Controls.Add(this.btn_write);
            this.grp_characteristic.Controls.Add(this.btn_read);
            this.grp_characteristic.Controls.Add(this.btn_end);
            this.grp_characteristic.Controls.Add(this.btn_newCharacteristic);
            resources.ApplyResources(this.grp_characteristic, "grp_characteristic");
            this.grp_characteristic.Name = "grp_characteristic";
            this.grp_characteristic.TabStop = false;
            this.grp_characteristic.Enter += new System.EventHandler(this.grp_characteristic_Enter);
            // 
            // btn_del
            // 
            resources.ApplyResources(this.btn_del, "btn_del");
            this.btn_del.Name = "btn_del";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_write
            // 
            resources.ApplyResources(this.btn_write, "btn_write");
            this.btn_write.Name = "btn_write";
            this.btn_write.UseVisualStyleBackColor = true;
            this.btn_write.Click += new System.EventHandler(this.btn_write_Click);
            // 
            // btn_read
            // 
            resources.ApplyResources(this.btn_read, "btn_read");
            this.btn_read.Name = "btn_read";
            this.btn_read.UseVisualStyleBackColor = true;
            this.btn_read.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // btn_end
            // 
            resources.ApplyResources(this.btn_end, "btn_end");
            this.btn_end.Name = "btn_end";
            this.btn_end.UseVisualStyleBackColor = true;
            this.btn_end.Click += new System.EventHandler(this.btn_endCharacteristic_Click);
            // 
            // btn_newCharacteristic
            // 
            resources.ApplyResources(this.btn_newCharacteristic, "btn_newCharacteristic");
            this.btn_newCharacteristic.Name = "btn_newCharacteristic";
            this.btn_newCharacteristic.UseVisualStyleBackColor = true;
            this.btn_newCharacteristic.Click += new System.EventHandler(this.btn_newCharacteristic_Click);
            // 
            // voltageValueLabel
            // 
            resources.ApplyResources(this.voltageValueLabel, "voltageValueLabel");
            this.voltageValueLabel.BackColor = System.Drawing.Color.FromArgb(238, 238, 255);
            this.voltageValueLabel.Name = "voltageValueLabel";
            // 
            // voltageGraphControl
            // 
            resources.ApplyResources(this.voltageGraphControl, "voltageGraphControl");
            this.voltageGraphControl.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.voltageGraphControl.IsEnableHPan = false;
            this.voltageGraphControl.IsEnableHZoom = false;
            this.voltageGraphControl.IsEnableVPan = false;
            this.voltageGraphControl.IsEnableVZoom = false;
            this.voltageGraphControl.IsPrintKeepAspectRatio = false;
            this.voltageGraphControl.IsScrollY2 = true;
            this.voltageGraphControl.Name = "voltageGraphControl";
            this.voltageGraphControl.ScrollGrace = 0D;
            this.voltageGraphControl.ScrollMaxX = 0D;
            this.voltageGraphControl.ScrollMaxY = 0D;
            this.voltageGraphControl.ScrollMaxY2 = 0D;
            this.voltageGraphControl.ScrollMinX = 0D;
            this.voltageGraphControl.ScrollMinY = 0D;
            this.voltageGraphControl.ScrollMinY2 = 0D;
            // 
            // showAlternateChart
            // 
            resources.ApplyResources(this.showAlternateChart, "showAlternateChart");
            this.showAlternateChart.Name = "showAlternateChart";
            this.showAlternateChart.UseVisualStyleBackColor = true;
            this.showAlternateChart.Click += new System.EventHandler(this.showAlternateChart_Click);
            // 
            // chartVisibilityGroupBox
            // 
            this.chartVisibilityGroupBox.Controls.Add(this.showAlternateChart);
            resources.ApplyResources(this.chartVisibilityGroupBox, "chartVisibilityGroupBox");
            this.chartVisibilityGroupBox.Name = "chartVisibilityGroupBox";
            this.chartVisibilityGroupBox.TabStop = false;
            // 
            // btn_removeLastPoint
            // 
            resources.ApplyResources(this.btn_removeLastPoint, "btn_removeLastPoint");
            this.btn_removeLastPoint.Name = "btn_removeLastPoint";
            this.btn_removeLastPoint.UseVisualStyleBackColor = true;
            this.btn_removeLastPoint.Click += new System.EventHandler(this.btn_removeLastPoint_Click);
            // 
            // Combo3FuelChartControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartVisibilityGroupBox);
            this.Controls.Add(this.voltageGraphControl);
            this.Controls.Add(this.voltageValueLabel);
            this.Controls.Add(this.grp_characteristic);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.zgc);
            this.Name = "Combo3FuelChartControl";
            this.Load += new System.EventHandler(this.FuelChartControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.grp_characteristic.ResumeLayout(false);
            this.chartVisibilityGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZedGraph.ZedGraphControl zgc;
        private System.Windows.Forms.Button btn_addPoint;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grp_characteristic;
        private System.Windows.Forms.Button btn_newCharacteristic;
        private System.Windows.Forms.Button btn_end;
        private System.Windows.Forms.Button btn_write;
        private System.Windows.Forms.Button btn_read;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Label voltageValueLabel;
        private ZedGraph.ZedGraphControl voltageGraphControl;
        private System.Windows.Forms.Button showAlternateChart;
        private System.Windows.Forms.GroupBox chartVisibilityGroupBox;
        private System.Windows.Forms.Button btn_removeLastPoint;
    }
}
