using Xunit;

// WinForms under Mono (libgdiplus) is not safe across threads: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
