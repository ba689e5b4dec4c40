internal class MarkOperator : c_CSB {

    public override void ExecuteWith( PostScriptInterpreter interpreter ) {
        // Pushes the operator itself as a mark on the stack.
        interpreter.c_J5A.PushValue(this);
    }
}
