namespace GarveNia;


/// <summary>
/// A pack installed (extracted) in a directory of a local repository.
/// </summary>
public class LocalRepositoryPack
{
    public LocalRepository Repository { get; }

    public string Directory { get; }

    public RepositoryPackName Name { get; }


    public LocalRepositoryPack(LocalRepository repository, string directory, RepositoryPackName name)
    {
        Repository = repository;
        Directory = directory;
        Name = name;
    }


    public override string ToString() => $"{Name} - {Repository.Name}";
}
