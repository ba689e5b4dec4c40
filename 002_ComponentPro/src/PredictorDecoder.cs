/*
 * Undoes TIFF and PNG predictors, driven by the Predictor, Colors, BitsPerComponent and Columns
 * decode parameters, which default to 1, 1, 8 and 1. Predictor 1 returns the input, and 2 runs the
 * TIFF byte-differencing pass in place. Values 10 to 15 run the PNG row decoder, where each row's
 * own filter byte picks the method. Layouts that fail IsValidRowLayout return the input unchanged,
 * and any other predictor value gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Pdf.Decoders;
static class PredictorDecoder
{

	internal static byte[] ApplyPredictor(byte[] data, ComponentPro.Documents.Filters.DecodeParameters parameters)
	{
		object val;

		int predictor = 1;
		if (parameters.TryGetValue("Predictor", out val))
		{
			predictor = (int)val;
		}

		int cpp = 1;
		if (parameters.TryGetValue("Colors", out val))
		{
			cpp = (int)val;
		}

		int bpc = 8;
		if (parameters.TryGetValue("BitsPerComponent", out val))
		{
			bpc = (int)val;
		}

		int ppl = 1;
		if (parameters.TryGetValue("Columns", out val))
		{
			ppl = (int)val;
		}

		int filter = predictor;
		switch (filter)
		{
			case 1:
				return data;
			case 2:
				if (!IsValidRowLayout(cpp, bpc, ppl))
				{
					return data;
				}
				return TIFFPredictor2(data, cpp, ppl);
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
				if (!IsValidRowLayout(cpp, bpc, ppl))
				{
					return data;
				}
				return PNGPredictors(data, ppl, cpp, bpc);
			default:
				return null;
		}
	}

	private static bool IsValidRowLayout(int cpp, int bpc, int ppl)
	{
		if (cpp < 1 || bpc < 1 || ppl < 1)
		{
			return false;
		}

		// The product is computed in long so a large one cannot wrap; for example 100000 × 4 × 16
		// = 6,400,000 passes.
		return (long)ppl * cpp * bpc <= int.MaxValue;
	}

	private static byte[] TIFFPredictor2(byte[] data, int cpp, int ppl)
	{
		// Only whole rows are processed, and trailing bytes short of a row stay as read. Within a
		// row, k starts at the second pixel and each byte adds the byte cpp positions before it;
		// with cpp 3 and ppl 4, row 1 starts at index 15.
		int lines = data.Length / (ppl * cpp);
		for (int i = 0; i < lines; i++)
		{
			int k = cpp * (i * ppl + 1);
			for (int j = cpp; j < ppl * cpp; j++)
			{
				data[k] = (byte)(data[k] + data[k - cpp]);
				k++;
			}
		}

		return data;
	}

	private static byte[] PNGPredictors(byte[] data, int ppl, int cpp, int bpc)
	{
		var newData = new List<byte[]>();

		// number of bytes per data row
		var pointsPerRow = ppl * cpp * bpc;
		// Bytes per row round up: 5 columns × 3 colors × 8 bits = 120 bits = 15 bytes, while 5 × 1
		// × 1 = 5 bits still needs 1 byte.
		pointsPerRow = (int)Math.Ceiling(pointsPerRow / 8d);

		// the actual number of bytes in a pixel
		var bytesPpp = (int)Math.Ceiling(bpc * cpp / 8d);

		byte[] previousRow = null;
		byte[] row = null;

		var reader = new ByteArrayReader(data);
		// A row needs its filter byte plus the row bytes. Leftover bytes too short for a full row
		// are dropped, and an unknown filter byte leaves its row as read.
		while (reader.BytesRemaining >= pointsPerRow + 1) // read row
		{
			int filter = reader.ReadNextByte() & 0xff;
			row = new byte[pointsPerRow];
			reader.ReadData(row);

			switch (filter)
			{
				case 0:
					break;
				case 1:
					ReconL(row, bytesPpp);
					break;
				case 2:
					ReconU(row, previousRow); // null is ok
					break;
				case 3:
					ReconAvg(row, previousRow, bytesPpp);
					break;
				case 4:
					ReconPaeth(row, previousRow, bytesPpp);
					break;
			}

			newData.Add(row);
			previousRow = row;
		}

		var data2 = new List<byte>();
		foreach (var bytes in newData)
		{
			data2.AddRange(bytes);
		}

		// The output is the decoded rows joined without their filter bytes.
		return data2.ToArray();
	}

	/// <summary>
	/// Works left to right in place, so row[left] is already decoded; byte addition wraps modulo
	/// 256.
	/// </summary>
	private static void ReconL(byte[] row, int bpp)
	{
		for (int i = 0; i < row.Length; i++)
		{
			int left = i - bpp;
			if (left >= 0)
			{
				row[i] += row[left];
			}
		}
	}

	private static void ReconU(byte[] row, byte[] previousRow)
	{
		// The first row has no row above, which gives the same result as adding zeros.
		if (previousRow == null)
		{
			return;
		}

		for (int i = 0; i < row.Length; i++)
		{
			row[i] += previousRow[i];
		}
	}

	private static void ReconAvg(byte[] row, byte[] previousRow, int bpp)
	{
		for (int i = 0; i < row.Length; i++)
		{
			int left = 0;
			int up = 0;

			int l = i - bpp;
			if (l >= 0)
			{
				left = row[l] & 0xff;
			}

			if (previousRow != null)
			{
				up = previousRow[i] & 0xff;
			}

			// For example, left 200 and up 101 add floor(301 / 2) = 150.
			row[i] += (byte)Math.Floor((left + up) / 2d);
		}
	}

	private static void ReconPaeth(byte[] row, byte[] previousRow, int bpp)
	{
		for (int i = 0; i < row.Length; i++)
		{
			int left = 0;
			int up = 0;
			int upleft = 0;

			int l = i - bpp;
			if (l >= 0)
			{
				left = row[l] & 0xff;
			}

			if (previousRow != null)
			{
				up = previousRow[i] & 0xff;
			}

			if (l >= 0 && previousRow != null)
			{
				upleft = previousRow[l] & 0xff;
			}

			row[i] += (byte)PaethPredictor(left, up, upleft);
		}
	}

	/// <summary>
	/// With left 10, up 20 and upper-left 15, p is 15 and the distances are 5, 5 and 0, so
	/// upper-left is returned. Ties prefer left, then up.
	/// </summary>
	private static int PaethPredictor(int N1, int N2, int N3)
	{
		int p = N1 + N2 - N3;
		int pN1 = Math.Abs(p - N1);
		int pN2 = Math.Abs(p - N2);
		int pN3 = Math.Abs(p - N3);
		if (pN1 <= pN2 && pN1 <= pN3)
		{
			return N1;
		}
		else if (pN2 <= pN3)
		{
			return N2;
		}
		else
		{
			return N3;
		}
	}

}
