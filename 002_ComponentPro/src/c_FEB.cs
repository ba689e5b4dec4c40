using System;
using System.Linq;

internal class c_FEB
    {
        private readonly c_WEB[] quantizationTables;

        public c_ZDB c_E7
        { 
            get
            {
                return reader;
            }
        }

        private readonly c_ZDB reader;

        public ushort c_RHB 
        { get; set; }

        public c_HGB c_ZGB { get; set; }

        public c_JGB c_DHB { get; set; }

        public c_ADB c_LGB { get; set; }

        public c_GFB c_SHB { get; set; }

        public c_FEB(byte[] data)
        {
            this.reader = new c_ZDB(data);

            this.quantizationTables = new c_WEB[4];
            this.huffmanTables = new c_AEB[2,4];
            this.c_LGB = c_ADB.Undetermined;
        }

        public c_YDB c_XGB { get; set; }

        // B.2.2
        public c_XEB c_BEB()
        {
            var marker = reader.c_ZEB();

            if (marker.c_OGB != c_AFB.c_BFB)
                throw new InvalidOperationException("JPEG is not valid.");

            while ((marker = reader.c_ZEB()).c_OGB != c_AFB.c_CFB)
                marker.c_DFB(this);

            c_GFB frame = this.ReadFrame((c_EFB)marker);

            // build image
            return BuildImage(frame);
        }

        // B.2.4.1
        // B.2.4.2
        public void c_QGB(c_WEB table)
        {
            this.quantizationTables[table.c_RGB] = table;
        }

        private readonly c_AEB[,] huffmanTables;
        // B.2.4.2
        public void c_SGB(c_AEB table)
        {
            this.huffmanTables[(int)table.c_TGB, table.c_RGB] = table;
        }

        public c_AEB c_FGB(c_JFB tableClass, int tableId) 
        {
            return this.huffmanTables[(int)tableClass, tableId];
        }

        private c_GFB ReadFrame(c_EFB frameMarker)
        {
            frameMarker.c_DFB(this);
            this.c_XGB = frameMarker.c_YGB;
            c_GFB frame = new c_GFB(this.c_ZGB.c_AT, this.c_ZGB.c_DJ);
            c_YEB marker;

            while ((marker=reader.c_ZEB()).c_OGB != c_AFB.c_KFB)
            {
                if (marker.c_OGB == c_AFB.c_MFB)
                {
                    var codes = this.ReadScan((c_LFB)marker);
                    frame.c_AHB = codes;
                }
                else
                {
                    marker.c_DFB(this);
                }
            }
            return frame;
        }
        
        // B.2.3
        private c_OFB ReadScan(c_LFB scanMarker)
        {
            scanMarker.c_DFB(this);
            int scanComponentCount = this.c_DHB.c_EHB.Count();
            c_GEB[] components = new c_GEB[scanComponentCount];
            
            for (int i = 0; i < scanComponentCount; i++)
                components[i] = this.CreateComponent(this.c_DHB.c_EHB[i]);

            c_OFB scan = new c_OFB(components);
            c_YEB marker;
            do
            {
                while (!c_YEB.c_RFB(reader.c_OYA(0), reader.c_OYA(1)))
                {
                    if (scan.c_EHB.Length == 1)
                        this.DecodeNonInterleaved(scan);
                    else
                        this.DecodeInterleaved(scan);
                }

                marker = c_YEB.c_UFB(this.reader.c_OYA(1));
                if (marker.c_OGB == c_AFB.c_QFB)//restart
                {
                    this.reader.c_Z4();
                    this.reader.c_Z4();
                    marker.c_DFB(this);
                    foreach (c_GEB component in scan.c_EHB)
                        component.c_VFB();
                }
            }
            while (marker.c_OGB == c_AFB.c_QFB);
            return scan;
        }
        
        // B.2.4.1
        private void DecodeNonInterleaved(c_OFB scan)
        {
            this.DecodeInterleaved(scan);
        }
        
        // B.2.4.1
        private void DecodeInterleaved(c_OFB scan)
        {
            foreach (c_GEB component in scan.c_EHB)
                for (int v = 0; v < component.VSampleFactor; v++) 
                    for (int h = 0; h < component.HSampleFactor; h++)
                    {
                        c_EEB block;
                        if (this.c_XGB.c_SEB(this, component, out block))
                            component.c_WFB(block);
                    }
        }

        // B.2.5
        private c_XEB BuildImage(c_GFB frame) 
        {
            int[][,] planes = new int[frame.c_AHB.c_EHB.Length][,];

            Action[] actions = new Action[frame.c_AHB.c_EHB.Length];
            for (int i = 0; i < frame.c_AHB.c_EHB.Length; i++)
            {
                int index = i;
                Action action = new Action(delegate
                {
                    c_GEB component = frame.c_AHB.c_EHB[index];
                    c_WEB table = this.quantizationTables[component.QuantizationTableId];
                    component.c_XFB(table);
                    component.c_YFB();
                    planes[index] = component.c_HFB(frame.c_AHB, frame.c_AT, frame.c_DJ);
                });
                actions[i] = action;
            }

            c_ZFB.c_AGB(actions);
            
            return new c_XEB(frame.c_AT, frame.c_DJ, this.c_LGB, planes);
        }
     
        // B.2.5
        private c_GEB CreateComponent(JpegScanComponent scanComponent)
        {
            JpegFrameComponent frameComponent = this.c_ZGB.c_CGB(scanComponent.ComponentIdentifier);
            c_GEB component = new c_GEB(scanComponent.ComponentIdentifier, frameComponent.HorizontalSamplingFactor, frameComponent.VerticalSamplingFactor,
                                                this.c_FGB(c_JFB.c_EGB, scanComponent.AcTableId),
                                                this.c_FGB(c_JFB.c_GGB, scanComponent.DcTableId), frameComponent.QuantizationTableId);
            return component;
        }
    }
