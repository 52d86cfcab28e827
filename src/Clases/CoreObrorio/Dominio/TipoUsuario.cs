namespace CoreObrorio.Dominio
{
    /// <summary>
    /// A user type, as listed in the role form.
    /// </summary>
    public class TipoUsuario
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
    }
}
