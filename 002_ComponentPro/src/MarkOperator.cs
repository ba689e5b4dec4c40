/// <summary>
/// Pushes this operator object itself onto c_J5A as a value.
/// </summary>
internal class MarkOperator : PostScriptOperator {

    public override void ExecuteWith( PostScriptInterpreter interpreter ) {
        interpreter.c_J5A.PushValue(this);
    }
}
