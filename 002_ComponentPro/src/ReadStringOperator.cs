internal class ReadStringOperator : c_CSB {

    public override void ExecuteWith (c_QAB interpreter) {
        c_J9A string_Renamed = interpreter.c_J5A.c_CQB<c_J9A>();
        interpreter.c_J5A.c_O5A();

        int index = 0;
        // Filling stops at end of input or at the string's capacity, whichever comes first.
        while (!interpreter.InputReader.IsAtEnd && index < string_Renamed.c_ZQB) {
            string_Renamed[index++] = (char) interpreter.InputReader.ReadData();
        }

        interpreter.c_J5A.c_RYA(string_Renamed);
        // A true flag is pushed after the string, even when input ran out and the string was only
        // part filled.
        interpreter.c_J5A.c_RYA((object)true);
    }
}
