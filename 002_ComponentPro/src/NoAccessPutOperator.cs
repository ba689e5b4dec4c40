internal class NoAccessPutOperator : c_CSB {

    public static bool Matches(string token){
        return token == c_ZPB || token == "|";
    }

    public override void c_SXA (c_QAB interpreter) {
		// Both accepted tokens run the same action.
		interpreter.c_NSB(interpreter.c_ZPB);
    }
}
