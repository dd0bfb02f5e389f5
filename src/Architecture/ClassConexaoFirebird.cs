namespace appEasy2Print.Architecture
{
    /// <summary>
    /// Connection to the Firebird database that ClassHabil keeps; nothing is called on it.
    /// </summary>
    class ClassConexaoFirebird
    {
    }
}
