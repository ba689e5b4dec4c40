internal class CurrentFileOperator : c_CSB {
	public override void ExecuteWith(c_QAB interpreter){
			// Pushes the interpreter's current file object.
			interpreter.c_J5A.c_RYA(interpreter.c_RSB);
	}
}
