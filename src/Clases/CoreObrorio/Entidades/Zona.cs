namespace CoreObrorio.Entidades.CoreObrorio
{
    /// <summary>
    /// A zone, as listed in grdZonas.
    /// </summary>
    public class Zona
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string IdentificadorZona { get; set; }
    }
}
