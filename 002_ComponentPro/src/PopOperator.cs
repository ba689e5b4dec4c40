/// <summary>
/// Pops and discards the top value of c_J5A.
/// </summary>
internal class PopOperator : PostScriptOperator {

    public override void ExecuteWith (PostScriptInterpreter interpreter) {
			interpreter.c_J5A.PopValue();
    }
}
