using System;

internal class PutOperator : c_CSB {

    public override void ExecuteWith (c_QAB interpreter) {
        // Operands come off in reverse: the value was pushed last, so it pops first, then the key,
        // then the target.
        object value = interpreter.c_J5A.c_O5A();
        object key = interpreter.c_J5A.c_O5A();
        object obj = interpreter.c_J5A.c_O5A();
        // Only arrays, dictionaries and strings can be targets; any other target throws
        // NotSupportedException.
        if (obj is c_KYA) {
            c_KYA array = (c_KYA)obj;
            int index;
            ConversionHelper.TryConvertToInt32(key, out index);
            array[index] = value;
        }
        else if (obj is c_P8A) {
            c_P8A dictionary = (c_P8A)obj;
            dictionary[(string)key] = value;
        }
        else if (obj is c_J9A) {
            c_J9A string_Renamed = (c_J9A)obj;
            int id;
            ConversionHelper.TryConvertToInt32(key, out id);
            int v;
            ConversionHelper.TryConvertToInt32(value, out v);
            // The integer value is narrowed to a char, so only its low 16 bits are kept.
            string_Renamed[id] = (char) v;
        }
        else {
            throw new NotSupportedException();
        }
    }
}
