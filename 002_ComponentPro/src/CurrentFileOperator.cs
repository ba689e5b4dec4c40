/// <summary>
/// Pushes interpreter.CurrentFile onto c_J5A, leaving everything else unchanged.
/// </summary>
internal class CurrentFileOperator : PostScriptOperator {
	public override void ExecuteWith(PostScriptInterpreter interpreter){
			interpreter.c_J5A.PushValue(interpreter.CurrentFile);
	}
}
