/// <summary>
/// Does nothing when executed; the interpreter and its stacks are untouched.
/// </summary>
internal class NoOpOperator : PostScriptOperator {
    public override void ExecuteWith (PostScriptInterpreter interpreter) {}
}
