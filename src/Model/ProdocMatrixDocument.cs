/*
 * A Document subtype whose optional ProdocMatrixId attaches it to a matrix.
 */
namespace CertAdmin.Scheme.Model;

public class ProdocMatrixDocument : Document
{
    public int? ProdocMatrixId { get; set; }
    public virtual ProdocMatrix ProdocMatrix { get; set; }
}
