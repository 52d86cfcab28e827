namespace CoreObrorio.Dominio
{
    /// <summary>
    /// A role, tied to the user type it applies to.
    /// </summary>
    public class TipoRol
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public int IdTipoUsuario { get; set; }
    }
}
