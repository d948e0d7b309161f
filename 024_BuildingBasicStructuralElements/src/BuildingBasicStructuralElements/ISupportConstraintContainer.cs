namespace BuildingBasicStructuralElements
{
    /// <summary>
    /// Contenedor de restricciones
    /// </summary>
    public interface ISupportConstraintContainer
    {
	    /// <summary>
	    /// Propiedad booleana de restriccion sobre X
	    /// </summary>
	    bool Dx {get; set;}
	    /// <summary>
	    /// Propiedad booleana de restriccion sobre Y
	    /// </summary>
	    bool Dy {get; set;}
	    /// <summary>
	    /// Propiedad booleana de restriccion sobre Z
	    /// </summary>
	    bool Dz {get; set;}
	    /// <summary>
	    /// Propiedad booleana de restriccion de rotacion sobre X
	    /// </summary>
	    bool Rx {get; set;}
	    /// <summary>
	    /// Propiedad booleana de restriccion de rotacion sobre Y
	    /// </summary>
	    bool Ry {get; set;}
	    /// <summary>
	    /// Propiedad booleana de restriccion de rotacion sobre Z
	    /// </summary>
	    bool Rz {get; set;}
	    /// <summary>
	    /// Propiedad de constante de apoyo elastico sobre X
	    /// </summary>
	    double KDx {get; set;}
	    /// <summary>
	    /// Propiedad de constante de apoyo elastico sobre Y
	    /// </summary>
	    double KDy {get; set;}
	    /// <summary>
	    /// Propiedad de constante de apoyo elastico sobre Z
	    /// </summary>
	    double KDz {get; set;}
	    /// <summary>
	    /// Propiedad de constante de apoyo elastico de rotacion sobre X
	    /// </summary>
	    double KRx {get; set;}
	    /// <summary>
	    /// Propiedad de constante de apoyo elastico de rotacion sobre Y
	    /// </summary>
	    double KRy {get; set;}
	    /// <summary>
	    /// Propiedad de constante de apoyo elastico de rotacion sobre Z
	    /// </summary>
	    double KRz {get; set;}
	    /// <summary>
	    /// Especifica la condicion de frontera pasandole un objeto constraint
	    /// </summary>
	    /// <param name="c">objeto con valor constante</param>
	    void SetConstraint (Constraint c);
    }
}
