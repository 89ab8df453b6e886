// The caller's part for the main-program class Task4.Task4.
Task4.Task4.Prepare();
Task4.Task4.Initialize();
Task4.Task4.SayHello();
Task4.Task4.Cleanup();
