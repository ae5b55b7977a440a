// Forms and the shell's shared state are not safe to use from parallel test classes under Mono.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
