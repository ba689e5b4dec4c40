namespace Capa_Presentacion.Modulos.Sistema
{
    partial class Frm_Configuraciones
    {
        private void InitializeComponentPart3()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Configuraciones));
            // 
            // ChkNumeroLitrosRepostaje
            // 
            this.ChkNumeroLitrosRepostaje.MenuManager = this.barManager1;
            this.ChkNumeroLitrosRepostaje.Name = "ChkNumeroLitrosRepostaje";
            this.ChkNumeroLitrosRepostaje.Properties.Caption = " ";
            this.ChkNumeroLitrosRepostaje.Size = new System.Drawing.Size(20, 20);
            this.ChkNumeroLitrosRepostaje.TabIndex = 2;
            this.ChkNumeroLitrosRepostaje.TabStop = false;
            this.ChkNumeroLitrosRepostaje.Tag = " ";
            this.ChkNumeroLitrosRepostaje.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            //
            // TxtNumeroRepostajeKms
            // 
            this.TxtNumeroRepostajeKms.Location = new System.Drawing.Point(147, 53);
            this.TxtNumeroRepostajeKms.MenuManager = this.barManager1;
            this.TxtNumeroRepostajeKms.Name = "TxtNumeroRepostajeKms";
            this.TxtNumeroRepostajeKms.Size = new System.Drawing.Size(100, 20);
            this.TxtNumeroRepostajeKms.TabIndex = 4;
            this.TxtNumeroRepostajeKms.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // labelControl125
            // 
            this.labelControl125.Location = new System.Drawing.Point(6, 30);
            this.labelControl125.Name = "labelControl125";
            this.labelControl125.Size = new System.Drawing.Size(79, 13);
            this.labelControl125.TabIndex = 0;
            this.labelControl125.Tag = "tRepostajeLitros";
            this.labelControl125.Text = "tRepostajeLitros";
            // 
            // TxtNumeroRepostajeLitros
            // 
            this.TxtNumeroRepostajeLitros.Location = new System.Drawing.Point(147, 27);
            this.TxtNumeroRepostajeLitros.MenuManager = this.barManager1;
            this.TxtNumeroRepostajeLitros.Name = "TxtNumeroRepostajeLitros";
            this.TxtNumeroRepostajeLitros.Size = new System.Drawing.Size(100, 20);
            this.TxtNumeroRepostajeLitros.TabIndex = 1;
            this.TxtNumeroRepostajeLitros.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // ChkPublicarServiciosMobile
            // 
            this.ChkPublicarServiciosMobile.Location = new System.Drawing.Point(19, 402);
            this.ChkPublicarServiciosMobile.MenuManager = this.barManager1;
            this.ChkPublicarServiciosMobile.Name = "ChkPublicarServiciosMobile";
            this.ChkPublicarServiciosMobile.Properties.Caption = "tRequerirPublicarServiciosMobile";
            this.ChkPublicarServiciosMobile.Size = new System.Drawing.Size(273, 20);
            this.ChkPublicarServiciosMobile.TabIndex = 5;
            this.ChkPublicarServiciosMobile.Tag = "tRequerirPublicarServiciosMobile";
            // 
            // GrVehiculo
            // 
            this.GrVehiculo.Controls.Add(this.labelControl124);
            this.GrVehiculo.Controls.Add(this.ChkVehiculoCaducidadEscolar);
            this.GrVehiculo.Controls.Add(this.TxtDiasVehiculoCaducidadEscolar);
            this.GrVehiculo.Controls.Add(this.ChkVehiculoItv);
            this.GrVehiculo.Controls.Add(this.ChkVehiculoTacografo);
            this.GrVehiculo.Controls.Add(this.ChkVehiculoCaducidadExtintores);
            this.GrVehiculo.Controls.Add(this.ChkVehiculoDescargaTacografo);
            this.GrVehiculo.Controls.Add(this.labelControl55);
            this.GrVehiculo.Controls.Add(this.labelControl54);
            this.GrVehiculo.Controls.Add(this.labelControl68);
            this.GrVehiculo.Controls.Add(this.labelControl53);
            this.GrVehiculo.Controls.Add(this.TxtDiasVehiculoItv);
            this.GrVehiculo.Controls.Add(this.TxtDiasVehiculoTacografo);
            this.GrVehiculo.Controls.Add(this.TxtDiasVehiculoExtintores);
            this.GrVehiculo.Controls.Add(this.TxtDiasVehiculoDescargaTacografo);
            this.GrVehiculo.Location = new System.Drawing.Point(344, 52);
            this.GrVehiculo.Name = "GrVehiculo";
            this.GrVehiculo.Size = new System.Drawing.Size(273, 159);
            this.GrVehiculo.TabIndex = 3;
            this.GrVehiculo.Tag = "tDiasDeAvisoParaLosVehiculos";
            this.GrVehiculo.Text = "tDiasDeAvisoParaLosVehiculos";
            // 
            // labelControl124
            // 
            this.labelControl124.Location = new System.Drawing.Point(6, 133);
            this.labelControl124.Name = "labelControl124";
            this.labelControl124.Size = new System.Drawing.Size(88, 13);
            this.labelControl124.TabIndex = 12;
            this.labelControl124.Tag = "tCaducidadEscolar";
            this.labelControl124.Text = "tCaducidadEscolar";
            // 
            // ChkVehiculoCaducidadEscolar
            // 
            this.ChkVehiculoCaducidadEscolar.Location = new System.Drawing.Point(248, 131);
            this.ChkVehiculoCaducidadEscolar.MenuManager = this.barManager1;
            this.ChkVehiculoCaducidadEscolar.Name = "ChkVehiculoCaducidadEscolar";
            this.ChkVehiculoCaducidadEscolar.Properties.Caption = " ";
            this.ChkVehiculoCaducidadEscolar.Size = new System.Drawing.Size(20, 20);
            this.ChkVehiculoCaducidadEscolar.TabIndex = 14;
            this.ChkVehiculoCaducidadEscolar.TabStop = false;
            this.ChkVehiculoCaducidadEscolar.Tag = " ";
            this.ChkVehiculoCaducidadEscolar.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // TxtDiasVehiculoCaducidadEscolar
            // 
            this.TxtDiasVehiculoCaducidadEscolar.Location = new System.Drawing.Point(147, 130);
            this.TxtDiasVehiculoCaducidadEscolar.MenuManager = this.barManager1;
            this.TxtDiasVehiculoCaducidadEscolar.Name = "TxtDiasVehiculoCaducidadEscolar";
            this.TxtDiasVehiculoCaducidadEscolar.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasVehiculoCaducidadEscolar.TabIndex = 13;
            this.TxtDiasVehiculoCaducidadEscolar.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // ChkVehiculoItv
            // 
            this.ChkVehiculoItv.Location = new System.Drawing.Point(248, 105);
            this.ChkVehiculoItv.MenuManager = this.barManager1;
            this.ChkVehiculoItv.Name = "ChkVehiculoItv";
            this.ChkVehiculoItv.Properties.Caption = " ";
            this.ChkVehiculoItv.Size = new System.Drawing.Size(20, 20);
            this.ChkVehiculoItv.TabIndex = 11;
            this.ChkVehiculoItv.TabStop = false;
            this.ChkVehiculoItv.Tag = " ";
            this.ChkVehiculoItv.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkVehiculoTacografo
            // 
            this.ChkVehiculoTacografo.Location = new System.Drawing.Point(248, 79);
            this.ChkVehiculoTacografo.MenuManager = this.barManager1;
            this.ChkVehiculoTacografo.Name = "ChkVehiculoTacografo";
            this.ChkVehiculoTacografo.Properties.Caption = " ";
            this.ChkVehiculoTacografo.Size = new System.Drawing.Size(20, 20);
            this.ChkVehiculoTacografo.TabIndex = 8;
            this.ChkVehiculoTacografo.TabStop = false;
            this.ChkVehiculoTacografo.Tag = " ";
            this.ChkVehiculoTacografo.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkVehiculoCaducidadExtintores
            // 
            this.ChkVehiculoCaducidadExtintores.Location = new System.Drawing.Point(248, 53);
            this.ChkVehiculoCaducidadExtintores.MenuManager = this.barManager1;
            this.ChkVehiculoCaducidadExtintores.Name = "ChkVehiculoCaducidadExtintores";
            this.ChkVehiculoCaducidadExtintores.Properties.Caption = " ";
            this.ChkVehiculoCaducidadExtintores.Size = new System.Drawing.Size(20, 20);
            this.ChkVehiculoCaducidadExtintores.TabIndex = 5;
            this.ChkVehiculoCaducidadExtintores.TabStop = false;
            this.ChkVehiculoCaducidadExtintores.Tag = " ";
            this.ChkVehiculoCaducidadExtintores.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkVehiculoDescargaTacografo
            // 
            this.ChkVehiculoDescargaTacografo.Location = new System.Drawing.Point(248, 27);
            this.ChkVehiculoDescargaTacografo.MenuManager = this.barManager1;
            this.ChkVehiculoDescargaTacografo.Name = "ChkVehiculoDescargaTacografo";
            this.ChkVehiculoDescargaTacografo.Properties.Caption = " ";
            this.ChkVehiculoDescargaTacografo.Size = new System.Drawing.Size(20, 20);
            this.ChkVehiculoDescargaTacografo.TabIndex = 2;
            this.ChkVehiculoDescargaTacografo.TabStop = false;
            this.ChkVehiculoDescargaTacografo.Tag = " ";
            this.ChkVehiculoDescargaTacografo.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // labelControl55
            // 
            this.labelControl55.Location = new System.Drawing.Point(6, 107);
            this.labelControl55.Name = "labelControl55";
            this.labelControl55.Size = new System.Drawing.Size(20, 13);
            this.labelControl55.TabIndex = 9;
            this.labelControl55.Tag = "tITV";
            this.labelControl55.Text = "tITV";
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(6, 81);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(53, 13);
            this.labelControl54.TabIndex = 6;
            this.labelControl54.Tag = "tTacografo";
            this.labelControl54.Text = "tTacografo";
            // 
            // labelControl68
            // 
            this.labelControl68.Location = new System.Drawing.Point(6, 55);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(103, 13);
            this.labelControl68.TabIndex = 3;
            this.labelControl68.Tag = "tCaducidadExtintores";
            this.labelControl68.Text = "tCaducidadExtintores";
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(6, 29);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(98, 13);
            this.labelControl53.TabIndex = 0;
            this.labelControl53.Tag = "tDescargaTacografo";
            this.labelControl53.Text = "tDescargaTacografo";
            // 
            // TxtDiasVehiculoItv
            // 
            this.TxtDiasVehiculoItv.Location = new System.Drawing.Point(147, 104);
            this.TxtDiasVehiculoItv.MenuManager = this.barManager1;
            this.TxtDiasVehiculoItv.Name = "TxtDiasVehiculoItv";
            this.TxtDiasVehiculoItv.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasVehiculoItv.TabIndex = 10;
            this.TxtDiasVehiculoItv.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasVehiculoTacografo
            // 
            this.TxtDiasVehiculoTacografo.Location = new System.Drawing.Point(147, 78);
            this.TxtDiasVehiculoTacografo.MenuManager = this.barManager1;
            this.TxtDiasVehiculoTacografo.Name = "TxtDiasVehiculoTacografo";
            this.TxtDiasVehiculoTacografo.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasVehiculoTacografo.TabIndex = 7;
            this.TxtDiasVehiculoTacografo.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasVehiculoExtintores
            // 
            this.TxtDiasVehiculoExtintores.Location = new System.Drawing.Point(147, 52);
            this.TxtDiasVehiculoExtintores.MenuManager = this.barManager1;
            this.TxtDiasVehiculoExtintores.Name = "TxtDiasVehiculoExtintores";
            this.TxtDiasVehiculoExtintores.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasVehiculoExtintores.TabIndex = 4;
            this.TxtDiasVehiculoExtintores.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasVehiculoDescargaTacografo
            // 
            this.TxtDiasVehiculoDescargaTacografo.Location = new System.Drawing.Point(147, 26);
            this.TxtDiasVehiculoDescargaTacografo.MenuManager = this.barManager1;
            this.TxtDiasVehiculoDescargaTacografo.Name = "TxtDiasVehiculoDescargaTacografo";
            this.TxtDiasVehiculoDescargaTacografo.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasVehiculoDescargaTacografo.TabIndex = 1;
            this.TxtDiasVehiculoDescargaTacografo.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // GrConductor
            // 
            this.GrConductor.Controls.Add(this.ChkTarjetaSanitaria);
            this.GrConductor.Controls.Add(this.ChkExtracomunitario);
            this.GrConductor.Controls.Add(this.ChkPenales);
            this.GrConductor.Controls.Add(this.ChkCap);
            this.GrConductor.Controls.Add(this.ChkPeriodoPruebas);
            this.GrConductor.Controls.Add(this.ChkFinContrato);
            this.GrConductor.Controls.Add(this.ChkDescargaTacografo);
            this.GrConductor.Controls.Add(this.ChkPasaporte);
            this.GrConductor.Controls.Add(this.ChkDni);
            this.GrConductor.Controls.Add(this.ChkPermiso);
            this.GrConductor.Controls.Add(this.ChkTacografo);
            this.GrConductor.Controls.Add(this.ChkRevisionMedica);
            this.GrConductor.Controls.Add(this.TxtDiasConductorTarjetaSanitaria);
            this.GrConductor.Controls.Add(this.TxtDiasConductorCertificadoExtracomunitario);
            this.GrConductor.Controls.Add(this.TxtDiasConductorPenales);
            this.GrConductor.Controls.Add(this.TxtDiasConductorFinCap);
            this.GrConductor.Controls.Add(this.TxtDiasConductorFinPruebas);
            this.GrConductor.Controls.Add(this.TxtDiasConductorFinContrato);
            this.GrConductor.Controls.Add(this.TxtDiasConductorDescargaTacografo);
            this.GrConductor.Controls.Add(this.TxtDiasConductorPasaporte);
            this.GrConductor.Controls.Add(this.TxtDiasConductorDni);
            this.GrConductor.Controls.Add(this.TxtDiasConductorPermiso);
            this.GrConductor.Controls.Add(this.TxtDiasConductorTacografo);
            this.GrConductor.Controls.Add(this.TxtDiasConductorRevisionMedica);
            this.GrConductor.Controls.Add(this.labelControl42);
            this.GrConductor.Controls.Add(this.labelControl43);
            this.GrConductor.Controls.Add(this.labelControl51);
            this.GrConductor.Controls.Add(this.labelControl50);
            this.GrConductor.Controls.Add(this.labelControl49);
            this.GrConductor.Controls.Add(this.labdescargatacografo);
            this.GrConductor.Controls.Add(this.labelControl44);
            this.GrConductor.Controls.Add(this.labelControl45);
            this.GrConductor.Controls.Add(this.labelControl46);
            this.GrConductor.Controls.Add(this.labelControl47);
            this.GrConductor.Controls.Add(this.labelControl48);
            this.GrConductor.Controls.Add(this.labelControl52);
            this.GrConductor.Location = new System.Drawing.Point(19, 52);
            this.GrConductor.Name = "GrConductor";
            this.GrConductor.Size = new System.Drawing.Size(299, 344);
            this.GrConductor.TabIndex = 2;
            this.GrConductor.Tag = "tDiasDeAvisoParaConductor";
            this.GrConductor.Text = "tDiasDeAvisoParaConductor";
            // 
            // ChkTarjetaSanitaria
            // 
            this.ChkTarjetaSanitaria.Location = new System.Drawing.Point(274, 314);
            this.ChkTarjetaSanitaria.MenuManager = this.barManager1;
            this.ChkTarjetaSanitaria.Name = "ChkTarjetaSanitaria";
            this.ChkTarjetaSanitaria.Properties.Caption = " ";
            this.ChkTarjetaSanitaria.Size = new System.Drawing.Size(20, 20);
            this.ChkTarjetaSanitaria.TabIndex = 35;
            this.ChkTarjetaSanitaria.TabStop = false;
            this.ChkTarjetaSanitaria.Tag = " ";
            this.ChkTarjetaSanitaria.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkExtracomunitario
            // 
            this.ChkExtracomunitario.Location = new System.Drawing.Point(274, 288);
            this.ChkExtracomunitario.MenuManager = this.barManager1;
            this.ChkExtracomunitario.Name = "ChkExtracomunitario";
            this.ChkExtracomunitario.Properties.Caption = " ";
            this.ChkExtracomunitario.Size = new System.Drawing.Size(20, 20);
            this.ChkExtracomunitario.TabIndex = 32;
            this.ChkExtracomunitario.TabStop = false;
            this.ChkExtracomunitario.Tag = " ";
            this.ChkExtracomunitario.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkPenales
            // 
            this.ChkPenales.Location = new System.Drawing.Point(274, 262);
            this.ChkPenales.MenuManager = this.barManager1;
            this.ChkPenales.Name = "ChkPenales";
            this.ChkPenales.Properties.Caption = " ";
            this.ChkPenales.Size = new System.Drawing.Size(20, 20);
            this.ChkPenales.TabIndex = 29;
            this.ChkPenales.TabStop = false;
            this.ChkPenales.Tag = " ";
            this.ChkPenales.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkCap
            // 
            this.ChkCap.Location = new System.Drawing.Point(274, 236);
            this.ChkCap.MenuManager = this.barManager1;
            this.ChkCap.Name = "ChkCap";
            this.ChkCap.Properties.Caption = " ";
            this.ChkCap.Size = new System.Drawing.Size(20, 20);
            this.ChkCap.TabIndex = 26;
            this.ChkCap.TabStop = false;
            this.ChkCap.Tag = " ";
            this.ChkCap.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkPeriodoPruebas
            // 
            this.ChkPeriodoPruebas.Location = new System.Drawing.Point(274, 210);
            this.ChkPeriodoPruebas.MenuManager = this.barManager1;
            this.ChkPeriodoPruebas.Name = "ChkPeriodoPruebas";
            this.ChkPeriodoPruebas.Properties.Caption = " ";
            this.ChkPeriodoPruebas.Size = new System.Drawing.Size(20, 20);
            this.ChkPeriodoPruebas.TabIndex = 23;
            this.ChkPeriodoPruebas.TabStop = false;
            this.ChkPeriodoPruebas.Tag = " ";
            this.ChkPeriodoPruebas.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkFinContrato
            // 
            this.ChkFinContrato.Location = new System.Drawing.Point(274, 184);
            this.ChkFinContrato.MenuManager = this.barManager1;
            this.ChkFinContrato.Name = "ChkFinContrato";
            this.ChkFinContrato.Properties.Caption = " ";
            this.ChkFinContrato.Size = new System.Drawing.Size(20, 20);
            this.ChkFinContrato.TabIndex = 20;
            this.ChkFinContrato.TabStop = false;
            this.ChkFinContrato.Tag = " ";
            this.ChkFinContrato.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkDescargaTacografo
            // 
            this.ChkDescargaTacografo.Location = new System.Drawing.Point(274, 158);
            this.ChkDescargaTacografo.MenuManager = this.barManager1;
            this.ChkDescargaTacografo.Name = "ChkDescargaTacografo";
            this.ChkDescargaTacografo.Properties.Caption = " ";
            this.ChkDescargaTacografo.Size = new System.Drawing.Size(20, 20);
            this.ChkDescargaTacografo.TabIndex = 17;
            this.ChkDescargaTacografo.TabStop = false;
            this.ChkDescargaTacografo.Tag = " ";
            this.ChkDescargaTacografo.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkPasaporte
            // 
            this.ChkPasaporte.Location = new System.Drawing.Point(274, 132);
            this.ChkPasaporte.MenuManager = this.barManager1;
            this.ChkPasaporte.Name = "ChkPasaporte";
            this.ChkPasaporte.Properties.Caption = " ";
            this.ChkPasaporte.Size = new System.Drawing.Size(20, 20);
            this.ChkPasaporte.TabIndex = 14;
            this.ChkPasaporte.TabStop = false;
            this.ChkPasaporte.Tag = " ";
            this.ChkPasaporte.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkDni
            // 
            this.ChkDni.Location = new System.Drawing.Point(274, 106);
            this.ChkDni.MenuManager = this.barManager1;
            this.ChkDni.Name = "ChkDni";
            this.ChkDni.Properties.Caption = " ";
            this.ChkDni.Size = new System.Drawing.Size(20, 20);
            this.ChkDni.TabIndex = 11;
            this.ChkDni.TabStop = false;
            this.ChkDni.Tag = " ";
            this.ChkDni.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkPermiso
            // 
            this.ChkPermiso.Location = new System.Drawing.Point(274, 80);
            this.ChkPermiso.MenuManager = this.barManager1;
            this.ChkPermiso.Name = "ChkPermiso";
            this.ChkPermiso.Properties.Caption = " ";
            this.ChkPermiso.Size = new System.Drawing.Size(20, 20);
            this.ChkPermiso.TabIndex = 8;
            this.ChkPermiso.TabStop = false;
            this.ChkPermiso.Tag = " ";
            this.ChkPermiso.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkTacografo
            // 
            this.ChkTacografo.Location = new System.Drawing.Point(274, 54);
            this.ChkTacografo.MenuManager = this.barManager1;
            this.ChkTacografo.Name = "ChkTacografo";
            this.ChkTacografo.Properties.Caption = " ";
            this.ChkTacografo.Size = new System.Drawing.Size(20, 20);
            this.ChkTacografo.TabIndex = 5;
            this.ChkTacografo.TabStop = false;
            this.ChkTacografo.Tag = " ";
            this.ChkTacografo.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkRevisionMedica
            // 
            this.ChkRevisionMedica.Location = new System.Drawing.Point(274, 28);
            this.ChkRevisionMedica.MenuManager = this.barManager1;
            this.ChkRevisionMedica.Name = "ChkRevisionMedica";
            this.ChkRevisionMedica.Properties.Caption = " ";
            this.ChkRevisionMedica.Size = new System.Drawing.Size(20, 20);
            this.ChkRevisionMedica.TabIndex = 2;
            this.ChkRevisionMedica.TabStop = false;
            this.ChkRevisionMedica.Tag = " ";
            this.ChkRevisionMedica.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // TxtDiasConductorTarjetaSanitaria
            // 
            this.TxtDiasConductorTarjetaSanitaria.Location = new System.Drawing.Point(173, 313);
            this.TxtDiasConductorTarjetaSanitaria.MenuManager = this.barManager1;
            this.TxtDiasConductorTarjetaSanitaria.Name = "TxtDiasConductorTarjetaSanitaria";
            this.TxtDiasConductorTarjetaSanitaria.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorTarjetaSanitaria.TabIndex = 34;
            this.TxtDiasConductorTarjetaSanitaria.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorCertificadoExtracomunitario
            // 
            this.TxtDiasConductorCertificadoExtracomunitario.Location = new System.Drawing.Point(173, 287);
            this.TxtDiasConductorCertificadoExtracomunitario.MenuManager = this.barManager1;
            this.TxtDiasConductorCertificadoExtracomunitario.Name = "TxtDiasConductorCertificadoExtracomunitario";
            this.TxtDiasConductorCertificadoExtracomunitario.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorCertificadoExtracomunitario.TabIndex = 31;
            this.TxtDiasConductorCertificadoExtracomunitario.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorPenales
            // 
            this.TxtDiasConductorPenales.Location = new System.Drawing.Point(173, 261);
            this.TxtDiasConductorPenales.MenuManager = this.barManager1;
            this.TxtDiasConductorPenales.Name = "TxtDiasConductorPenales";
            this.TxtDiasConductorPenales.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorPenales.TabIndex = 28;
            this.TxtDiasConductorPenales.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorFinCap
            // 
            this.TxtDiasConductorFinCap.Location = new System.Drawing.Point(173, 235);
            this.TxtDiasConductorFinCap.MenuManager = this.barManager1;
            this.TxtDiasConductorFinCap.Name = "TxtDiasConductorFinCap";
            this.TxtDiasConductorFinCap.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorFinCap.TabIndex = 25;
            this.TxtDiasConductorFinCap.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorFinPruebas
            // 
            this.TxtDiasConductorFinPruebas.Location = new System.Drawing.Point(173, 209);
            this.TxtDiasConductorFinPruebas.MenuManager = this.barManager1;
            this.TxtDiasConductorFinPruebas.Name = "TxtDiasConductorFinPruebas";
            this.TxtDiasConductorFinPruebas.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorFinPruebas.TabIndex = 22;
            this.TxtDiasConductorFinPruebas.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorFinContrato
            // 
            this.TxtDiasConductorFinContrato.Location = new System.Drawing.Point(173, 183);
            this.TxtDiasConductorFinContrato.MenuManager = this.barManager1;
            this.TxtDiasConductorFinContrato.Name = "TxtDiasConductorFinContrato";
            this.TxtDiasConductorFinContrato.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorFinContrato.TabIndex = 19;
            this.TxtDiasConductorFinContrato.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorDescargaTacografo
            // 
            this.TxtDiasConductorDescargaTacografo.Location = new System.Drawing.Point(173, 157);
            this.TxtDiasConductorDescargaTacografo.MenuManager = this.barManager1;
            this.TxtDiasConductorDescargaTacografo.Name = "TxtDiasConductorDescargaTacografo";
            this.TxtDiasConductorDescargaTacografo.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorDescargaTacografo.TabIndex = 16;
            this.TxtDiasConductorDescargaTacografo.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorPasaporte
            // 
            this.TxtDiasConductorPasaporte.Location = new System.Drawing.Point(173, 131);
            this.TxtDiasConductorPasaporte.MenuManager = this.barManager1;
            this.TxtDiasConductorPasaporte.Name = "TxtDiasConductorPasaporte";
            this.TxtDiasConductorPasaporte.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorPasaporte.TabIndex = 13;
            this.TxtDiasConductorPasaporte.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorDni
            // 
            this.TxtDiasConductorDni.Location = new System.Drawing.Point(173, 105);
            this.TxtDiasConductorDni.MenuManager = this.barManager1;
            this.TxtDiasConductorDni.Name = "TxtDiasConductorDni";
            this.TxtDiasConductorDni.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorDni.TabIndex = 10;
            this.TxtDiasConductorDni.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorPermiso
            // 
            this.TxtDiasConductorPermiso.Location = new System.Drawing.Point(173, 79);
            this.TxtDiasConductorPermiso.MenuManager = this.barManager1;
            this.TxtDiasConductorPermiso.Name = "TxtDiasConductorPermiso";
            this.TxtDiasConductorPermiso.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorPermiso.TabIndex = 7;
            this.TxtDiasConductorPermiso.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorTacografo
            // 
            this.TxtDiasConductorTacografo.Location = new System.Drawing.Point(173, 53);
            this.TxtDiasConductorTacografo.MenuManager = this.barManager1;
            this.TxtDiasConductorTacografo.Name = "TxtDiasConductorTacografo";
            this.TxtDiasConductorTacografo.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorTacografo.TabIndex = 4;
            this.TxtDiasConductorTacografo.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // TxtDiasConductorRevisionMedica
            // 
            this.TxtDiasConductorRevisionMedica.Location = new System.Drawing.Point(173, 27);
            this.TxtDiasConductorRevisionMedica.MenuManager = this.barManager1;
            this.TxtDiasConductorRevisionMedica.Name = "TxtDiasConductorRevisionMedica";
            this.TxtDiasConductorRevisionMedica.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConductorRevisionMedica.TabIndex = 1;
            this.TxtDiasConductorRevisionMedica.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(7, 316);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(81, 13);
            this.labelControl42.TabIndex = 33;
            this.labelControl42.Tag = "tTarjetaSanitaria";
            this.labelControl42.Text = "tTarjetaSanitaria";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(7, 134);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(53, 13);
            this.labelControl43.TabIndex = 12;
            this.labelControl43.Tag = "tPasaporte";
            this.labelControl43.Text = "tPasaporte";
            // 
            // labelControl51
            // 
            this.labelControl51.Location = new System.Drawing.Point(7, 108);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(72, 13);
            this.labelControl51.TabIndex = 9;
            this.labelControl51.Tag = "tCaducidadDNI";
            this.labelControl51.Text = "tCaducidadDNI";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Options.UseTextOptions = true;
            this.labelControl50.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl50.Location = new System.Drawing.Point(7, 264);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(91, 13);
            this.labelControl50.TabIndex = 27;
            this.labelControl50.Tag = "tCaducidadPenales";
            this.labelControl50.Text = "tCaducidadPenales";
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(7, 290);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(137, 13);
            this.labelControl49.TabIndex = 30;
            this.labelControl49.Tag = "tCertificadoExtracomunitario";
            this.labelControl49.Text = "tCertificadoExtracomunitario";
            // 
            // labdescargatacografo
            // 
            this.labdescargatacografo.Location = new System.Drawing.Point(7, 160);
            this.labdescargatacografo.Name = "labdescargatacografo";
            this.labdescargatacografo.Size = new System.Drawing.Size(98, 13);
            this.labdescargatacografo.TabIndex = 15;
            this.labdescargatacografo.Tag = "tDescargaTacografo";
            this.labdescargatacografo.Text = "tDescargaTacografo";
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(7, 238);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(24, 13);
            this.labelControl44.TabIndex = 24;
            this.labelControl44.Tag = "tCAP";
            this.labelControl44.Text = "tCAP";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(7, 82);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(91, 13);
            this.labelControl45.TabIndex = 6;
            this.labelControl45.Tag = "tCaducidadPermiso";
            this.labelControl45.Text = "tCaducidadPermiso";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(7, 56);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(103, 13);
            this.labelControl46.TabIndex = 3;
            this.labelControl46.Tag = "tCaducidadTacografo";
            this.labelControl46.Text = "tCaducidadTacografo";
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(7, 212);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(79, 13);
            this.labelControl47.TabIndex = 21;
            this.labelControl47.Tag = "tPeriodoPruebas";
            this.labelControl47.Text = "tPeriodoPruebas";
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(7, 186);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(101, 13);
            this.labelControl48.TabIndex = 18;
            this.labelControl48.Tag = "tFinalizacionContrato";
            this.labelControl48.Text = "tFinalizacionContrato";
            // 
            // labelControl52
            // 
            this.labelControl52.Location = new System.Drawing.Point(7, 30);
            this.labelControl52.Name = "labelControl52";
            this.labelControl52.Size = new System.Drawing.Size(77, 13);
            this.labelControl52.TabIndex = 0;
            this.labelControl52.Tag = "tRevisionMedica";
            this.labelControl52.Text = "tRevisionMedica";
            // 
            // TxtDiasConsulta
            // 
            this.TxtDiasConsulta.Location = new System.Drawing.Point(269, 17);
            this.TxtDiasConsulta.MenuManager = this.barManager1;
            this.TxtDiasConsulta.Name = "TxtDiasConsulta";
            this.TxtDiasConsulta.Size = new System.Drawing.Size(100, 20);
            this.TxtDiasConsulta.TabIndex = 1;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(19, 20);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(226, 13);
            this.labelControl41.TabIndex = 0;
            this.labelControl41.Tag = "tDiasPasadosQueVeranLosConductores";
            this.labelControl41.Text = "tNumeroDiasPasadosQueVeranLosConductores";
            // 
            // TabTPV
            // 
            this.TabTPV.Controls.Add(this.labelControl13);
            this.TabTPV.Controls.Add(this.TxtUrlTPV);
            this.TabTPV.Controls.Add(this.labelControl12);
            this.TabTPV.Controls.Add(this.TxtUserTPV);
            this.TabTPV.Controls.Add(this.TxtPassTPV);
            this.TabTPV.Controls.Add(this.labelControl14);
            this.TabTPV.Location = new System.Drawing.Point(4, 22);
            this.TabTPV.Name = "TabTPV";
            this.TabTPV.Padding = new System.Windows.Forms.Padding(3);
            this.TabTPV.Size = new System.Drawing.Size(663, 588);
            this.TabTPV.TabIndex = 4;
            this.TabTPV.Text = "TPV";
            this.TabTPV.UseVisualStyleBackColor = true;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(24, 100);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 13);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Tag = "tContraseña";
            this.labelControl13.Text = "tContraseña";
            // 
            // TxtUrlTPV
            // 
            this.TxtUrlTPV.Location = new System.Drawing.Point(183, 43);
            this.TxtUrlTPV.Name = "TxtUrlTPV";
            this.TxtUrlTPV.Size = new System.Drawing.Size(335, 20);
            this.TxtUrlTPV.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(24, 46);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(19, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Tag = "URL";
            this.labelControl12.Text = "URL";
            // 
            // TxtUserTPV
            // 
            this.TxtUserTPV.Location = new System.Drawing.Point(183, 71);
            this.TxtUserTPV.Name = "TxtUserTPV";
            this.TxtUserTPV.Size = new System.Drawing.Size(170, 20);
            this.TxtUserTPV.TabIndex = 3;
            // 
            // TxtPassTPV
            // 
            this.TxtPassTPV.Location = new System.Drawing.Point(183, 97);
            this.TxtPassTPV.Name = "TxtPassTPV";
            this.TxtPassTPV.Properties.PasswordChar = '*';
            this.TxtPassTPV.Size = new System.Drawing.Size(170, 20);
            this.TxtPassTPV.TabIndex = 5;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(24, 74);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(40, 13);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Tag = "tUsuario";
            this.labelControl14.Text = "tUsuario";
            // 
            // TabVolcano
            // 
            this.TabVolcano.Controls.Add(this.ChkEliminarColaboradoresExistentes);
            this.TabVolcano.Controls.Add(this.BtVerColaborador);
            this.TabVolcano.Controls.Add(this.BtImportarColaborador);
            this.TabVolcano.Controls.Add(this.LblProgresoColaborador);
            this.TabVolcano.Controls.Add(this.PBColaborador);
            this.TabVolcano.Controls.Add(this.BtExaminarColaborador);
            this.TabVolcano.Controls.Add(this.labelControl126);
            this.TabVolcano.Controls.Add(this.TxtRutaColaborador);
            this.TabVolcano.Controls.Add(this.ChkEliminarAsistentesExistentes);
            this.TabVolcano.Controls.Add(this.BtVerAsistente);
            this.TabVolcano.Controls.Add(this.BtImportarAsistente);
            this.TabVolcano.Controls.Add(this.LblProgresoAsistente);
            this.TabVolcano.Controls.Add(this.PBAsistente);
            this.TabVolcano.Controls.Add(this.BtExaminarAsistente);
            this.TabVolcano.Controls.Add(this.labelControl116);
            this.TabVolcano.Controls.Add(this.TxtRutaAsistente);
            this.TabVolcano.Controls.Add(this.GroupRegulares);
            this.TabVolcano.Controls.Add(this.GroupRutas);
            this.TabVolcano.Controls.Add(this.ChkEliminarProveedoresExistentes);
            this.TabVolcano.Controls.Add(this.ChkEliminarVehiculosExistentes);
            this.TabVolcano.Controls.Add(this.ChkEliminarConductoresExistentes);
            this.TabVolcano.Controls.Add(this.ChkEliminarClientesExistentes);
            this.TabVolcano.Controls.Add(this.BtVerProveedor);
            this.TabVolcano.Controls.Add(this.BtImportarProveedor);
            this.TabVolcano.Controls.Add(this.LblProgresoProveedor);
            this.TabVolcano.Controls.Add(this.PBProveedor);
            this.TabVolcano.Controls.Add(this.BtExaminarProveedor);
            this.TabVolcano.Controls.Add(this.labelControl57);
            this.TabVolcano.Controls.Add(this.TxtRutaProveedor);
            this.TabVolcano.Controls.Add(this.BtVerVehiculo);
            this.TabVolcano.Controls.Add(this.BtVerCliente);
            this.TabVolcano.Controls.Add(this.BtVerConductor);
            this.TabVolcano.Controls.Add(this.TxtUserPayPal);
            this.TabVolcano.Controls.Add(this.labelControl40);
            this.TabVolcano.Controls.Add(this.labelControl39);
            this.TabVolcano.Controls.Add(this.CboTimeZone);
            this.TabVolcano.Controls.Add(this.labelControl34);
            this.TabVolcano.Controls.Add(this.TxtAlarmaTelefonicaBonoHasta);
            this.TabVolcano.Controls.Add(this.TxtAlarmaTelefonicaNumLlamadas);
            this.TabVolcano.Controls.Add(this.labelControl32);
            this.TabVolcano.Controls.Add(this.ChkActivarAuditoria);
            this.TabVolcano.Controls.Add(this.BtImportarVehiculo);
            this.TabVolcano.Controls.Add(this.LblProgresoVehiculo);
            this.TabVolcano.Controls.Add(this.PBVehiculo);
            this.TabVolcano.Controls.Add(this.BtExaminarVehiculo);
            this.TabVolcano.Controls.Add(this.labelControl36);
            this.TabVolcano.Controls.Add(this.TxtRutaVehiculo);
            this.TabVolcano.Controls.Add(this.BtImportarConductor);
            this.TabVolcano.Controls.Add(this.LblProgresoConductor);
            this.TabVolcano.Controls.Add(this.PBConductor);
            this.TabVolcano.Controls.Add(this.BtExaminarConductor);
            this.TabVolcano.Controls.Add(this.labelControl35);
            this.TabVolcano.Controls.Add(this.TxtRutaConductor);
            this.TabVolcano.Controls.Add(this.BtImportarCliente);
            this.TabVolcano.Controls.Add(this.LblProgresoCliente);
            this.TabVolcano.Controls.Add(this.PBCliente);
            this.TabVolcano.Controls.Add(this.BtExaminarCliente);
            this.TabVolcano.Controls.Add(this.labelControl33);
            this.TabVolcano.Controls.Add(this.TxtRutaCliente);
            this.TabVolcano.Controls.Add(this.ChkAppSchoolsGestionConVolcano);
            this.TabVolcano.Location = new System.Drawing.Point(4, 22);
            this.TabVolcano.Name = "TabVolcano";
            this.TabVolcano.Padding = new System.Windows.Forms.Padding(3);
            this.TabVolcano.Size = new System.Drawing.Size(663, 588);
            this.TabVolcano.TabIndex = 6;
            this.TabVolcano.Text = "VOLCANO";
            this.TabVolcano.UseVisualStyleBackColor = true;
            // 
            // ChkEliminarColaboradoresExistentes
            // 
            this.ChkEliminarColaboradoresExistentes.Location = new System.Drawing.Point(525, 203);
            this.ChkEliminarColaboradoresExistentes.MenuManager = this.barManager1;
            this.ChkEliminarColaboradoresExistentes.Name = "ChkEliminarColaboradoresExistentes";
            this.ChkEliminarColaboradoresExistentes.Properties.Caption = "tEliminarExistentes";
            this.ChkEliminarColaboradoresExistentes.Size = new System.Drawing.Size(124, 20);
            this.ChkEliminarColaboradoresExistentes.TabIndex = 39;
            this.ChkEliminarColaboradoresExistentes.Tag = "tEliminarExistentes";
            // 
            // BtVerColaborador
            // 
            this.BtVerColaborador.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtVerColaborador.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerColaborador.Appearance.Options.UseBackColor = true;
            this.BtVerColaborador.Appearance.Options.UseForeColor = true;
            this.BtVerColaborador.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerColaborador.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerColaborador.Location = new System.Drawing.Point(438, 199);
            this.BtVerColaborador.Margin = new System.Windows.Forms.Padding(1);
            this.BtVerColaborador.Name = "BtVerColaborador";
            this.BtVerColaborador.Size = new System.Drawing.Size(81, 23);
            this.BtVerColaborador.TabIndex = 38;
            this.BtVerColaborador.Tag = "tVerPlantilla";
            this.BtVerColaborador.Text = "tVerPlantilla";
            this.BtVerColaborador.Click += new System.EventHandler(this.BtVerColaborador_Click);
            // 
            // BtImportarColaborador
            // 
            this.BtImportarColaborador.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarColaborador.Appearance.Image")));
            this.BtImportarColaborador.Appearance.Options.UseImage = true;
            this.BtImportarColaborador.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarColaborador.ImageOptions.Image")));
            this.BtImportarColaborador.Location = new System.Drawing.Point(361, 199);
            this.BtImportarColaborador.Name = "BtImportarColaborador";
            this.BtImportarColaborador.Size = new System.Drawing.Size(73, 23);
            this.BtImportarColaborador.TabIndex = 37;
            this.BtImportarColaborador.Text = "Importar";
            this.BtImportarColaborador.Click += new System.EventHandler(this.BtImportarColaborador_Click);
            // 
            // LblProgresoColaborador
            // 
            this.LblProgresoColaborador.Location = new System.Drawing.Point(525, 223);
            this.LblProgresoColaborador.Name = "LblProgresoColaborador";
        }
    }
}
