/*
 * Inflates a byte array with InflaterInputStream and, when decode parameters are given, passes the
 * result to PredictorDecoder.ApplyPredictor; the stream overload and Encode throw
 * NotSupportedException.
 */
using System;
using System.IO;
using ComponentPro.Documents.Filters;
internal class FlateDecodeFilter : IPdfFilter
{
	public byte[] Decode(PdfObject decodedObject, Stream baseStream, DecodeParameters parms)
	{
		throw new NotSupportedException();
	}

	public byte[] Decode(PdfObject decodedObject, byte[] inputData, DecodeParameters parms)
	{
		using (MemoryStream stream = new MemoryStream(inputData))
		{
			using (InflaterInputStream hData = new InflaterInputStream(stream))
			{
				byte[] data = StreamReadHelper.ReadStreamToEnd(hData);
				// Null parameters skip the predictor step entirely; with parameters present, a
				// Predictor of 1 or a missing Predictor entry still returns the data unchanged.
				if (parms == null)
				{
					return data;
				}
				else
				{
					return PredictorDecoder.ApplyPredictor(data, parms);
				}
			}
		}
	}

	public byte[] Encode(PdfObject encodedObject, byte[] data)
	{
		throw new NotSupportedException();
	}

	public string Name
	{
		get
		{
			return "FlateDecode";
		}
	}
}
