/*
 * Declares decoding of a byte array into pairs of characters and CharacterCode values.
 */
using System.Collections.Generic;

internal interface ICharacterDecoder
{
  IEnumerable<Pair<char, CharacterCode>> DecodeCharacters(byte[] data);
}
