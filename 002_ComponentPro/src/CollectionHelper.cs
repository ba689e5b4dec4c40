/*
 * Provides a recursive binary search over an ordered sequence, and a reader that copies a whole
 * stream into a byte array.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable 0168, 0169, 0219, 0324, 0414, 0649, 0693

internal static class CollectionHelper {
    private const int BufferSize = 1024;
	
    public static T1 BinarySearch<T1, T2>(IEnumerable<T1> items, T2 value, SearchComparison<T1, T2> comparer)
        where T1 : class {
        if (items.Count() == 0)
            return null;
        return BinarySearch<T1, T2>(items, 0, items.Count() - 1, value, comparer);
    }

    internal static byte[] ReadAllBytes(Stream stream) {
        if (!stream.CanRead)
            return null;

        // Rewinding makes the copy start at the beginning even if the stream was already read
        // from.
        if (stream.CanSeek)
            stream.Seek(0, SeekOrigin.Begin);
        List<byte> bytes = new List<byte>();
        byte[] buffer = new byte[BufferSize];
        int read;
        
        while ((read = stream.Read(buffer, 0, (int)BufferSize)) > 0) {
            for (int i = 0; i < read; i++)
                bytes.Add(buffer[i]);
        }

        return bytes.ToArray();
    }

    private static T1 BinarySearch<T1, T2>(IEnumerable<T1> items, int low, int high, T2 value, SearchComparison<T1, T2> comparer)
        where T1 : class {
        // When nothing matches, high has dropped below low and the item at high, raised to at
        // least 0, is returned. For three items, a value before all of them gives the first item
        // and a value after all of them gives the last.
        if (high < low)
            return items.ElementAt<T1>(Math.Max(0, Math.Min(high, items.Count())));

        int middle = low + (high - low) / 2;
        T1 item = items.ElementAt<T1>(middle);
        int result = comparer(item, value);
        if (result == 0)
            return item;
        // A positive comparer result means the value lies after item, so the upper half is
        // searched.
        if (result > 0)
            return BinarySearch<T1, T2>(items, middle + 1, high, value, comparer);

        return BinarySearch<T1, T2>(items, low, middle - 1, value, comparer);
    }
}
