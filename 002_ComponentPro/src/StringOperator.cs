/// <summary>
/// Pops an integer and pushes a new PostScriptString constructed from it.
/// </summary>
internal class StringOperator : PostScriptOperator {

    public override void ExecuteWith (PostScriptInterpreter interpreter) {
        int endOffset = interpreter.c_J5A.PopInteger();
        interpreter.c_J5A.PushValue(new PostScriptString(endOffset));
    }
}
