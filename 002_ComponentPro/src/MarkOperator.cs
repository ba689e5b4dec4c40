internal class MarkOperator : c_CSB {

    public override void ExecuteWith( c_QAB interpreter ) {
        // Pushes the operator itself as a mark on the stack.
        interpreter.c_J5A.c_RYA(this);
    }
}
