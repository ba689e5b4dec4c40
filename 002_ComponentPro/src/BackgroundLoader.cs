/*
 * Runs one load at a time on a BackgroundWorker. Load wraps the argument in a LoadTask, and the
 * worker thread raises DoWork with a LoadWorkEventArgs whose Result the handler fills in. On
 * completion, Completed carries that Result unless the load was cancelled or failed. isBusy blocks
 * a second Load until completion or Cancel. Each Load creates a fresh worker and unhooks the
 * previous one, so a stale run cannot raise Completed.
 */
using System;
using System.ComponentModel;

#pragma warning disable 0219, 0169, 0618

internal class BackgroundLoader : IDisposable {
    bool isBusy;
    BackgroundLoader.LoadTask currentTask;
    BackgroundWorker worker;

    public BackgroundLoader() {
        isBusy = false;
    }

    internal event EventHandler<LoadWorkEventArgs> DoWork;
    internal event EventHandler<LoadCompletedEventArgs> Completed;

    void OnCompleted(LoadCompletedEventArgs e) {
        if (Completed != null)
            Completed(this, e);
    }

    void OnDoWork(LoadWorkEventArgs e) {
        if (DoWork != null)
            DoWork(this, e);
    }

    public bool IsBusy {
        get { return isBusy; }
    }

    private void Attach(BackgroundWorker backgroundWorker) {
        if (backgroundWorker == null)
            return;
        backgroundWorker.DoWork += Worker_DoWork;
        backgroundWorker.RunWorkerCompleted += Worker_RunWorkerCompleted;
    }

    private void Detach(BackgroundWorker backgroundWorker) {
        if (backgroundWorker == null)
            return;
        backgroundWorker.DoWork -= Worker_DoWork;
        backgroundWorker.RunWorkerCompleted -= Worker_RunWorkerCompleted;
    }

    internal void Load(object argument) {
        if (isBusy)
            throw new InvalidOperationException("The Load method has been already called.");
        isBusy = true;
        currentTask = new BackgroundLoader.LoadTask(argument);
        // Unhooking the old worker matters after Cancel, because its run may still finish, and its
        // completion would otherwise reach this loader.
        Detach(worker);
        worker = new BackgroundWorker();
        worker.WorkerReportsProgress = false;
        worker.WorkerSupportsCancellation = true;
        Attach(worker);
        worker.RunWorkerAsync(currentTask);
    }

    internal void Cancel() {
        if (currentTask == null)
            return;
        // Args is set on the worker thread, so it may still be null if Cancel comes before the
        // work starts.
        if (currentTask.Args != null)
            currentTask.Args.Cancel = true;
        if (worker != null)
            worker.CancelAsync();
        // Clearing the state here lets Load be called again at once, without waiting for the
        // cancelled worker to finish.
        currentTask = null;
        isBusy = false;
    }

    public void Dispose() {
    }

    private void Worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
        BackgroundLoader.LoadTask task = (BackgroundLoader.LoadTask)e.Result;
        // Completed fires only when the work produced a task and none of the handler, the worker
        // or an error stopped it.
        if (task != null && !task.Args.Cancel && !e.Cancelled && e.Error == null) {
            OnCompleted(new LoadCompletedEventArgs() { Result = task.Args.Result });
        }
        isBusy = false;
    }
	
    private void Worker_DoWork(object sender, DoWorkEventArgs e) {
        BackgroundWorker backgroundWorker = (BackgroundWorker)sender;
        BackgroundLoader.LoadTask task = (BackgroundLoader.LoadTask)e.Argument;
        if (task == null)
            return;
        LoadWorkEventArgs args = new LoadWorkEventArgs();
        args.Argument = task.Argument;
        task.Args = args;
        if (e.Cancel || backgroundWorker.CancellationPending)
            return;
        // A throwing handler leaves e.Result null, so the completion step raises nothing.
        try {
            OnDoWork(args);
        }
        catch { return; }
        if (!args.Cancel)
            e.Result = task;
    }

    private class LoadTask {
        public LoadTask(object argument) {
            Argument = argument;
        }
        public object Argument { get; set; }
        public LoadWorkEventArgs Args { get; set; }
    }
}
