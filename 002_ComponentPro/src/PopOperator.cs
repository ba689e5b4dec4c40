internal class PopOperator : c_CSB {

    public override void ExecuteWith (c_QAB interpreter) {
			// Drops the top of the stack and discards it.
			interpreter.c_J5A.c_O5A();
    }
}
