/*
 * Accumulates wall-clock time over repeated Start and Stop pairs. Start while running keeps the
 * first start time, and Stop or End while stopped adds nothing.
 */
using System;
#pragma warning disable 0219, 0169, 0618

internal class TimingCounter {

    string name;
    double elapsedMilliseconds;
    bool running;
    DateTime startTime;
    bool started;
    int callCount;

    public TimingCounter(string name) {
        this.name = name;
        elapsedMilliseconds = 0;
        running = false;
        started = false;
    }

    public void Start() {
        if (!started)
            started = true;
        if (!running) {
            startTime = DateTime.Now;
            running = true;
        }
        callCount++;
    }

    public void Stop() {
        if (running) {
            // For example, 50 ms of running and then 30 ms of running give 80.
            elapsedMilliseconds += (DateTime.Now - startTime).TotalMilliseconds;
            running = false;
        }
    }

    public void End() {
        Stop();
    }

    public double ElapsedMilliseconds {
        get { return elapsedMilliseconds; }
    }
}
