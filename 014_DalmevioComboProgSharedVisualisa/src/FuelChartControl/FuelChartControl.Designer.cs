namespace Dalmevio.Combo.Prog.Shared.Visualisation.FuelChartControl
{
    partial class FuelChartControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.Button btn_removeLastPoint;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuelChartControl));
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
            this.btn_removeLastPoint = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.grp_characteristic.SuspendLayout();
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
            this.zgc.ScrollGrace = 0;
            this.zgc.ScrollMaxX = 0;
            this.zgc.ScrollMaxY = 0;
            this.zgc.ScrollMaxY2 = 0;
            this.zgc.ScrollMinX = 0;
            this.zgc.ScrollMinY = 0;
            this.zgc.ScrollMinY2 = 0;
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
            // btn_removeLastPoint
            // 
            resources.ApplyResources(this.btn_removeLastPoint, "btn_removeLastPoint");
            this.btn_removeLastPoint.Name = "btn_removeLastPoint";
            this.btn_removeLastPoint.UseVisualStyleBackColor = true;
            this.btn_removeLastPoint.Click += new System.EventHandler(this.btn_removeLastPoint_Click);
            // 
            // FuelChartControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grp_characteristic);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.zgc);
            this.Name = "FuelChartControl";
            this.Load += new System.EventHandler(this.FuelChartControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.grp_characteristic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
