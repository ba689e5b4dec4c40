internal class StringOperator : c_CSB {

    public override void ExecuteWith (c_QAB interpreter) {
        // The string is sized from the current stack depth.
        int endOffset = interpreter.c_J5A.c_HYA();
        interpreter.c_J5A.c_RYA(new c_J9A(endOffset));
    }
}
