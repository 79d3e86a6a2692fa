namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    partial class ParametroEditorFrm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParametroEditorFrm));
            this.labelCustomCmp34.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp34.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp34.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp34.Location = new System.Drawing.Point(203, 188);
            this.labelCustomCmp34.Name = "labelCustomCmp34";
            this.labelCustomCmp34.Size = new System.Drawing.Size(46, 19);
            this.labelCustomCmp34.TabIndex = 79;
            this.labelCustomCmp34.Text = "Senha";
            // 
            // txtFacialIntelbrasUsuario
            // 
            this.txtFacialIntelbrasUsuario.AutoSizeFont = false;
            this.txtFacialIntelbrasUsuario.BackColor = System.Drawing.Color.White;
            this.txtFacialIntelbrasUsuario.BoundText = "";
            this.txtFacialIntelbrasUsuario.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialIntelbrasUsuario.ForeColor = System.Drawing.Color.Black;
            this.txtFacialIntelbrasUsuario.IsEnterIgnoreTab = false;
            this.txtFacialIntelbrasUsuario.Location = new System.Drawing.Point(123, 210);
            this.txtFacialIntelbrasUsuario.MaxLength = 255;
            this.txtFacialIntelbrasUsuario.Name = "txtFacialIntelbrasUsuario";
            this.txtFacialIntelbrasUsuario.Size = new System.Drawing.Size(78, 25);
            this.txtFacialIntelbrasUsuario.TabIndex = 78;
            this.txtFacialIntelbrasUsuario.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.None;
            this.txtFacialIntelbrasUsuario.TextFormat = null;
            // 
            // labelCustomCmp33
            // 
            this.labelCustomCmp33.AutoSize = true;
            this.labelCustomCmp33.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp33.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp33.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp33.Location = new System.Drawing.Point(119, 188);
            this.labelCustomCmp33.Name = "labelCustomCmp33";
            this.labelCustomCmp33.Size = new System.Drawing.Size(56, 19);
            this.labelCustomCmp33.TabIndex = 77;
            this.labelCustomCmp33.Text = "Usuário";
            // 
            // txtFacialIntelbrasPorta
            // 
            this.txtFacialIntelbrasPorta.AutoSizeFont = false;
            this.txtFacialIntelbrasPorta.BackColor = System.Drawing.Color.White;
            this.txtFacialIntelbrasPorta.BoundText = "";
            this.txtFacialIntelbrasPorta.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialIntelbrasPorta.ForeColor = System.Drawing.Color.Black;
            this.txtFacialIntelbrasPorta.IsEnterIgnoreTab = false;
            this.txtFacialIntelbrasPorta.Location = new System.Drawing.Point(123, 258);
            this.txtFacialIntelbrasPorta.MaxLength = 5;
            this.txtFacialIntelbrasPorta.Name = "txtFacialIntelbrasPorta";
            this.txtFacialIntelbrasPorta.Size = new System.Drawing.Size(55, 25);
            this.txtFacialIntelbrasPorta.TabIndex = 76;
            this.txtFacialIntelbrasPorta.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.None;
            this.txtFacialIntelbrasPorta.TextFormat = null;
            // 
            // labelCustomCmp32
            // 
            this.labelCustomCmp32.AutoSize = true;
            this.labelCustomCmp32.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp32.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp32.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp32.Location = new System.Drawing.Point(119, 238);
            this.labelCustomCmp32.Name = "labelCustomCmp32";
            this.labelCustomCmp32.Size = new System.Drawing.Size(41, 19);
            this.labelCustomCmp32.TabIndex = 75;
            this.labelCustomCmp32.Text = "Porta";
            // 
            // txtFacialIntelbrasIPSensor
            // 
            this.txtFacialIntelbrasIPSensor.AutoSizeFont = false;
            this.txtFacialIntelbrasIPSensor.BackColor = System.Drawing.Color.White;
            this.txtFacialIntelbrasIPSensor.BoundText = "";
            this.txtFacialIntelbrasIPSensor.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialIntelbrasIPSensor.ForeColor = System.Drawing.Color.Black;
            this.txtFacialIntelbrasIPSensor.IsEnterIgnoreTab = false;
            this.txtFacialIntelbrasIPSensor.Location = new System.Drawing.Point(10, 210);
            this.txtFacialIntelbrasIPSensor.MaxLength = 16;
            this.txtFacialIntelbrasIPSensor.Name = "txtFacialIntelbrasIPSensor";
            this.txtFacialIntelbrasIPSensor.Size = new System.Drawing.Size(107, 25);
            this.txtFacialIntelbrasIPSensor.TabIndex = 74;
            this.txtFacialIntelbrasIPSensor.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.None;
            this.txtFacialIntelbrasIPSensor.TextFormat = null;
            // 
            // labelCustomCmp19
            // 
            this.labelCustomCmp19.AutoSize = true;
            this.labelCustomCmp19.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp19.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp19.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp19.Location = new System.Drawing.Point(7, 190);
            this.labelCustomCmp19.Name = "labelCustomCmp19";
            this.labelCustomCmp19.Size = new System.Drawing.Size(86, 19);
            this.labelCustomCmp19.TabIndex = 73;
            this.labelCustomCmp19.Text = "IP do Sensor";
            // 
            // labelCustomCmp22
            // 
            this.labelCustomCmp22.AutoSize = true;
            this.labelCustomCmp22.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp22.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Italic);
            this.labelCustomCmp22.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp22.Location = new System.Drawing.Point(7, 172);
            this.labelCustomCmp22.Name = "labelCustomCmp22";
            this.labelCustomCmp22.Size = new System.Drawing.Size(95, 12);
            this.labelCustomCmp22.TabIndex = 72;
            this.labelCustomCmp22.Text = "* Imagem ilustrativa";
            // 
            // labelCustomCmp23
            // 
            this.labelCustomCmp23.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp23.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp23.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp23.Location = new System.Drawing.Point(8, 288);
            this.labelCustomCmp23.Name = "labelCustomCmp23";
            this.labelCustomCmp23.Size = new System.Drawing.Size(349, 63);
            this.labelCustomCmp23.TabIndex = 71;
            this.labelCustomCmp23.Text = resources.GetString("labelCustomCmp23.Text");
            // 
            // pictureBoxCmp3
            // 
            this.pictureBoxCmp3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxCmp3.BackgroundImage = global::Briviza.Gestor.Desktop.Acesso.Properties.Resources.FacialIntelbras;
            this.pictureBoxCmp3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxCmp3.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.pictureBoxCmp3.ForeColor = System.Drawing.Color.Black;
            this.pictureBoxCmp3.HashName = null;
            this.pictureBoxCmp3.IsChanged = false;
            this.pictureBoxCmp3.Location = new System.Drawing.Point(10, 20);
            this.pictureBoxCmp3.Name = "pictureBoxCmp3";
            this.pictureBoxCmp3.Size = new System.Drawing.Size(170, 151);
            this.pictureBoxCmp3.TabIndex = 70;
            this.pictureBoxCmp3.TabStop = false;
            // 
            // labelCmp11
            // 
            this.labelCmp11.AutoSize = true;
            this.labelCmp11.BackColor = System.Drawing.Color.Transparent;
            this.labelCmp11.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCmp11.ForeColor = System.Drawing.Color.Black;
            this.labelCmp11.Location = new System.Drawing.Point(196, 20);
            this.labelCmp11.Name = "labelCmp11";
            this.labelCmp11.Size = new System.Drawing.Size(158, 114);
            this.labelCmp11.TabIndex = 0;
            this.labelCmp11.Text = "Modelos suportados:\r\n\r\n- SS 5530 MF FACE\r\n- SS 3430 BIO e MF BIO\r\n- SS 3540 MF FACE EX\r\n- SS " +
    "5530 LITE\r\n";
            // 
            // txtFacialTopdataIPPC
            // 
            this.txtFacialTopdataIPPC.AutoSizeFont = false;
            this.txtFacialTopdataIPPC.BackColor = System.Drawing.Color.White;
            this.txtFacialTopdataIPPC.BoundText = "";
            this.txtFacialTopdataIPPC.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtFacialTopdataIPPC.ForeColor = System.Drawing.Color.Black;
            this.txtFacialTopdataIPPC.IsEnterIgnoreTab = false;
            this.txtFacialTopdataIPPC.Location = new System.Drawing.Point(123, 210);
            this.txtFacialTopdataIPPC.MaxLength = 16;
            this.txtFacialTopdataIPPC.Name = "txtFacialTopdataIPPC";
            this.txtFacialTopdataIPPC.Size = new System.Drawing.Size(107, 25);
            this.txtFacialTopdataIPPC.TabIndex = 84;
            this.txtFacialTopdataIPPC.TextBoxType = Library.Components.Windows.Common.TextBoxTypeList.None;
            this.txtFacialTopdataIPPC.TextFormat = null;
            // 
            // labelCustomCmp35
            // 
            this.labelCustomCmp35.AutoSize = true;
            this.labelCustomCmp35.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp35.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.labelCustomCmp35.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp35.Location = new System.Drawing.Point(120, 190);
            this.labelCustomCmp35.Name = "labelCustomCmp35";
            this.labelCustomCmp35.Size = new System.Drawing.Size(62, 19);
            this.labelCustomCmp35.TabIndex = 83;
            this.labelCustomCmp35.Text = "IP do PC";
            // 
            // labelCustomCmp36
            // 
            this.labelCustomCmp36.BackColor = System.Drawing.Color.Transparent;
            this.labelCustomCmp36.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.labelCustomCmp36.ForeColor = System.Drawing.Color.Black;
            this.labelCustomCmp36.Location = new System.Drawing.Point(10, 245);
            this.labelCustomCmp36.Name = "labelCustomCmp36";
            this.labelCustomCmp36.Size = new System.Drawing.Size(160, 146);
            this.labelCustomCmp36.TabIndex = 75;
            this.labelCustomCmp36.Text = resources.GetString("labelCustomCmp36.Text");
            // 
            // ParametroEditorFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 524);
            this.FormActionType = Briviza.Gestor.Library.Components.Desktop.Forms.FormActionTypeList.Edit;
            this.MaximumSize = new System.Drawing.Size(584, 524);
            this.MinimumSize = new System.Drawing.Size(584, 524);
            this.Name = "ParametroEditorFrm";
            this.Text = "Configuração";
            this.Title = "Configuração";
            this.pnlFormTitle.ResumeLayout(false);
            this.pnlFormTitle.PerformLayout();
            this.pnlFormContainer.ResumeLayout(false);
            this.grpCatraca0.ResumeLayout(false);
            this.grpBiometria0.ResumeLayout(false);
            this.grpCatracaTopdata.ResumeLayout(false);
            this.grpCatracaTopdata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTopdata)).EndInit();
            this.grpCatracaSerial.ResumeLayout(false);
            this.grpCatracaSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSerial)).EndInit();
            this.grpCatracaUSB.ResumeLayout(false);
            this.grpCatracaUSB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUsb)).EndInit();
            this.grpCatracaTCA.ResumeLayout(false);
            this.grpCatracaTCA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTCA)).EndInit();
            this.grpCatracaHenry.ResumeLayout(false);
            this.grpCatracaHenry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHenry)).EndInit();
            this.grpEtapa.ResumeLayout(false);
            this.grpEtapa.PerformLayout();
            this.grpCatraca.ResumeLayout(false);
            this.grpCatraca.PerformLayout();
            this.grpBiometria.ResumeLayout(false);
            this.grpBiometria.PerformLayout();
            this.grpBiometriaLC.ResumeLayout(false);
            this.grpBiometriaLC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp1)).EndInit();
            this.grpBiometriaNitgen.ResumeLayout(false);
            this.grpBiometriaNitgen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNitgen)).EndInit();
            this.grpBiometriaGenericaSDK.ResumeLayout(false);
            this.grpBiometriaGenericaSDK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGenericaSDK)).EndInit();
            this.grpBiometriaSuprema.ResumeLayout(false);
            this.grpBiometriaSuprema.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSuprema)).EndInit();
            this.grpBiometriaDigitalPersona.ResumeLayout(false);
            this.grpBiometriaDigitalPersona.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDigitalPersona)).EndInit();
            this.grpEstacao.ResumeLayout(false);
            this.grpEstacao.PerformLayout();
            this.groupBoxCmp2.ResumeLayout(false);
            this.groupBoxCmp2.PerformLayout();
            this.groupBoxCmp1.ResumeLayout(false);
            this.groupBoxCmp1.PerformLayout();
            this.grpQrcode.ResumeLayout(false);
            this.grpQrcode.PerformLayout();
            this.grpOutros.ResumeLayout(false);
            this.grpOutros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParam)).EndInit();
            this.grpParamSel.ResumeLayout(false);
            this.grpParamSel.PerformLayout();
            this.grpFacial.ResumeLayout(false);
            this.grpFacial.PerformLayout();
            this.grpSensorFacial0.ResumeLayout(false);
            this.grpSensorFacialEmbedded.ResumeLayout(false);
            this.grpSensorFacialEmbedded.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp2)).EndInit();
            this.grpSensorFacialTopdata.ResumeLayout(false);
            this.grpSensorFacialTopdata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp5)).EndInit();
            this.grpSensorFacialControlID.ResumeLayout(false);
            this.grpSensorFacialControlID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp4)).EndInit();
            this.grpSensorFacialIntelbras.ResumeLayout(false);
            this.grpSensorFacialIntelbras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCmp3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
