/// <summary>
/// Runs the interpreter's NoAccessPutKeyword; Matches accepts that keyword or a single "|" token.
/// </summary>
internal class NoAccessPutOperator : PostScriptOperator {

    public static bool Matches(string token){
        return token == NoAccessPutKeyword || token == "|";
    }

    public override void ExecuteWith (PostScriptInterpreter interpreter) {
		interpreter.ExecuteKeyword(interpreter.NoAccessPutKeyword);
    }
}
