// The starter's classes share one user profile (registry, data folder) and WinForms state: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
