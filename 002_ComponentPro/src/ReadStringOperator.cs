/// <summary>
/// Pops a PostScriptString and overwrites it from index 0 with input bytes until c_ZQB characters
/// are filled or input ends. It then pushes the string and true, even after an early end.
/// </summary>
internal class ReadStringOperator : PostScriptOperator {

    public override void ExecuteWith (PostScriptInterpreter interpreter) {
        PostScriptString string_Renamed = interpreter.c_J5A.PeekOperand<PostScriptString>();
        interpreter.c_J5A.PopValue();

        int index = 0;
        while (!interpreter.InputReader.IsAtEnd && index < string_Renamed.c_ZQB) {
            string_Renamed[index++] = (char) interpreter.InputReader.ReadData();
        }

        interpreter.c_J5A.PushValue(string_Renamed);
        interpreter.c_J5A.PushValue((object)true);
    }
}
