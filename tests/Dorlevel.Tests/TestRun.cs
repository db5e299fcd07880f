// The framework keeps its settings in static state (configuration, registry, SSO settings): test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
