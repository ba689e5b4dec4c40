internal class NoAccessPutOperator : c_CSB {

    public static bool Matches(string token){
        return token == NoAccessPutKeyword || token == "|";
    }

    public override void ExecuteWith (c_QAB interpreter) {
		// Both accepted tokens run the same action.
		interpreter.c_NSB(interpreter.NoAccessPutKeyword);
    }
}
