/// <summary>
/// Runs the interpreter's DefineKeyword; Matches accepts a token equal to DefineKeyword or c_GUB.
/// </summary>
internal class DefineOperator : PostScriptOperator {

    public static bool Matches(string token){
        return token == DefineKeyword || token == c_GUB;
    }

    public override void ExecuteWith (PostScriptInterpreter interpreter) {
        interpreter.ExecuteKeyword(interpreter.DefineKeyword);
    }
}
