/*
 * Pops value, key and container (value on top), then stores the value: into a c_KYA by integer
 * index, into a dictionary by string key, or into a PostScriptString by integer index as a
 * character code. Any other container throws NotSupportedException.
 */
using System;

internal class PutOperator : PostScriptOperator {

    public override void ExecuteWith (PostScriptInterpreter interpreter) {
        object value = interpreter.c_J5A.PopValue();
        object key = interpreter.c_J5A.PopValue();
        object obj = interpreter.c_J5A.PopValue();
        if (obj is c_KYA) {
            c_KYA array = (c_KYA)obj;
            int index;
            ConversionHelper.TryConvertToInt32(key, out index);
            array[index] = value;
        }
        else if (obj is PostScriptDictionaryObject) {
            PostScriptDictionaryObject dictionary = (PostScriptDictionaryObject)obj;
            // The cast throws InvalidCastException if the key is not a string.
            dictionary[(string)key] = value;
        }
        else if (obj is PostScriptString) {
            PostScriptString string_Renamed = (PostScriptString)obj;
            int id;
            ConversionHelper.TryConvertToInt32(key, out id);
            int v;
            ConversionHelper.TryConvertToInt32(value, out v);
            string_Renamed[id] = (char) v;
        }
        else {
            throw new NotSupportedException();
        }
    }
}
