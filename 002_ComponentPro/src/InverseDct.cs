/*
 * Decodes 8x8 blocks of dequantized coefficients into pixel samples with a separable 2D inverse
 * DCT. The static constructor builds the cosine table and its transpose once, before any transform
 * can run. InverseTransform applies one 1D pass along rows into a temporary buffer, then a second
 * pass along columns, adds the level shift of 128 and clamps each sample to 0..255.
 */
using System;

 static class InverseDct
    {
        private static readonly float[,] cosineTable;
        private static readonly float[,] transposedTable;

        static InverseDct()
        {
            // prepare 8-point IDCT coefficients
            cosineTable = BuildCosineTable();
            // The transposed copy lets the column pass read transposedTable[row, k], which equals
            // cosineTable[k, row].
            transposedTable = Transpose(cosineTable);
        }

        // 2D Inverse DCT
        // A.3.5
        public static JpegBlock InverseTransform(JpegBlock coefficients) 
        {
	        // 2D InverseDCT
            // Dequantized data size are 8x8
            JpegBlock result = new JpegBlock();

            float sum;
            float[] temp = new float[JpegConstants.DctSize2];
    	
            int index = 0;
            for (int row = 0; row < JpegConstants.DctSize; row++) 
            {
                for (int column = 0; column < JpegConstants.DctSize; column++) 
                {
                    sum = 0.0f;
                    for (int k = 0; k < JpegConstants.DctSize; k++) 
		            {
                        sum += coefficients[row * JpegConstants.DctSize + k] * cosineTable[k, column];
		            }
                    temp[index++] = sum;
                }
    	    }
    	
    	    for (int row = 0; row < JpegConstants.DctSize; row++) 
    	    {
    		    for (int column = 0; column < JpegConstants.DctSize; column++) 
    		    {
                    // Starting at 128 adds the level shift after the column pass. For a block
                    // whose only nonzero value is a DC of 80, each pass multiplies by about
                    // 0.3536, giving 80 × 0.125 = 10, so every sample comes out as 138.
                    sum = 128.0f;
    		        for (int k = 0; k < JpegConstants.DctSize; k++) 
    		        {
                        sum += transposedTable[row, k] * temp[k * JpegConstants.DctSize + column];
    		        }
    		        result[row, column] = (int)Clamp(sum);
    	        }
    	    }
    	
	        return result;
        }

        // cheap rounding
        private static byte Clamp(float value) 
        {
            if (value < 0) 
                return 0;
            if (value > 255)
                return 255;

            // Adding 0.5 before the cast rounds to nearest, so 127.6 becomes 128; values outside
            // 0..255 were already saturated by the tests above.
            return (byte)(value + 0.5);
        }

        // Equation A-11
        private static float[,] BuildCosineTable()
        {
            float[,] table = new float[JpegConstants.DctSize, JpegConstants.DctSize];

            for (int u = 0; u < JpegConstants.DctSize; u++)
                for (int x = 0; x < JpegConstants.DctSize; x++)
                    table[u, x] = (u == 0 ? (float)(1.0 / Math.Sqrt(2.0)) : (float)1.0) *
                                         (float)Math.Cos((2 * x + 1) * u * Math.PI / 16.0) * 0.5f;
            return table;
        }

        // transpose
        private static float[,] Transpose(float[,] source)
        {
            float[,] transposed = new float[JpegConstants.DctSize, JpegConstants.DctSize];
            for (int row = 0; row < JpegConstants.DctSize; row++)
                for (int column = 0; column < JpegConstants.DctSize; column++)
                    transposed[column, row] = source[row, column];

            return transposed;
        }
    }
