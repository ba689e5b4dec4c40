/// <summary>
/// Consumes one byte from InputReader and pops an integer, then starts decryption through a new
/// c_FRB over that reader and calls Prepare. It pushes the integer minus c_HRB and runs
/// ReadDataKeyword while decryption is active, then stops decryption.
/// </summary>
internal class ReadDataOperator : PostScriptOperator {
    public static bool Matches(string token){
        return token == ReadDataKeyword || token == ReadDataAlternateKeyword;
    }

    public override void ExecuteWith(PostScriptInterpreter interpreter) {
        interpreter.InputReader.ReadData();

        int previousPos = interpreter.c_J5A.PopInteger();

        c_FRB inlineImageParser = new c_FRB(interpreter.InputReader);
        interpreter.InputReader.StartDecryption(inlineImageParser);
        inlineImageParser.Prepare();

        interpreter.c_J5A.PushValue((object)(previousPos - inlineImageParser.c_HRB));
        interpreter.ExecuteKeyword(interpreter.ReadDataKeyword);

        interpreter.InputReader.StopDecryption();
    }
}
