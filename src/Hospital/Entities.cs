/*
 * Defines the stored entities: each kind is an empty subclass carrying only an id and a name.
 */
namespace QuaviNia.XTime.Hospital;

public abstract class NamedEntity
{
    public Guid Id { get; set; }

    public string Name { get; set; } = string.Empty;
}

public class Hospitals : NamedEntity;

public class Departments : NamedEntity;

public class Doctors : NamedEntity;
