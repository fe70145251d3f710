-- Inventarios: product groups and subgroups maintenance (frm_MantenimientoGrupos, frm_MantenimientoSubGrupos)
-- and the report screens frm_rptComparativoVentaDosMeses, frm_rptVentasAgrupadasPorProducto.
-- Re-runnable: procedures are replaced, start-up rows have fixed keys.

DELIMITER $$

-- New product group; the controller has already refused a duplicate description.
CREATE OR REPLACE PROCEDURE sp_Grupos_Insert(IN p_Descripcion VARCHAR(255), IN p_eslubricante INT,
  IN p_PorcentajeIva DECIMAL(18,2), IN p_Imagen VARCHAR(255))
BEGIN
  INSERT INTO Grupos (Descripcion, eslubricante, PorcentajeIva, Imagen)
  VALUES (p_Descripcion, IFNULL(p_eslubricante, 0), IFNULL(p_PorcentajeIva, 0), p_Imagen);
END$$

-- Overwrites every field of the group with that Id.
CREATE OR REPLACE PROCEDURE sp_Grupos_Update(IN p_Id INT, IN p_Descripcion VARCHAR(255), IN p_eslubricante INT,
  IN p_PorcentajeIva DECIMAL(18,2), IN p_Imagen VARCHAR(255))
BEGIN
  UPDATE Grupos
  SET Descripcion = p_Descripcion, eslubricante = IFNULL(p_eslubricante, 0),
      PorcentajeIva = IFNULL(p_PorcentajeIva, 0), Imagen = p_Imagen
  WHERE Id = p_Id;
END$$

-- New subgroup of the group idlinea, with its accounting accounts.
CREATE OR REPLACE PROCEDURE sp_SubGrupos_Insert(IN p_idlinea INT, IN p_descripcion VARCHAR(255),
  IN p_cta_venta VARCHAR(255), IN p_cta_costo VARCHAR(255), IN p_cta_inven VARCHAR(255),
  IN p_ctavtaexe VARCHAR(255), IN p_cta_vtaconsumidor VARCHAR(255))
BEGIN
  INSERT INTO SubGrupos (idlinea, descripcion, cta_venta, cta_costo, cta_inven, ctavtaexe, cta_vtaconsumidor)
  VALUES (p_idlinea, p_descripcion, p_cta_venta, p_cta_costo, p_cta_inven, p_ctavtaexe, p_cta_vtaconsumidor);
END$$

-- Overwrites every field of the subgroup with that id.
CREATE OR REPLACE PROCEDURE sp_SubGrupos_Update(IN p_id INT, IN p_idlinea INT, IN p_descripcion VARCHAR(255),
  IN p_cta_venta VARCHAR(255), IN p_cta_costo VARCHAR(255), IN p_cta_inven VARCHAR(255),
  IN p_ctavtaexe VARCHAR(255), IN p_cta_vtaconsumidor VARCHAR(255))
BEGIN
  UPDATE SubGrupos
  SET idlinea = p_idlinea, descripcion = p_descripcion, cta_venta = p_cta_venta, cta_costo = p_cta_costo,
      cta_inven = p_cta_inven, ctavtaexe = p_ctavtaexe, cta_vtaconsumidor = p_cta_vtaconsumidor
  WHERE id = p_id;
END$$

-- Subgroups of one group.
CREATE OR REPLACE PROCEDURE sp_SubGruposPorCodigoGrupo_Select(IN p_pGrupo INT)
BEGIN
  SELECT id, idlinea, descripcion FROM SubGrupos WHERE idlinea = p_pGrupo ORDER BY descripcion, id;
END$$

-- 0: every cash register.
CREATE OR REPLACE PROCEDURE sp_Cajas_Select(IN p_Id INT)
BEGIN
  SELECT id, codcaja, codbodega, lugar, fondodisponible, cuenta, ctaFovial, ctaCotrans, ctapercepcion
  FROM Cajas WHERE IFNULL(p_Id, 0) = 0 OR id = p_Id ORDER BY id;
END$$

-- Product search: pTipo 1 by code (codes starting with pCod), otherwise by description (containing pDesc).
-- saldou is the stock of all warehouses together.
CREATE OR REPLACE PROCEDURE sp_MaeinvTotal(IN p_pTipo INT, IN p_pCod VARCHAR(64), IN p_pDesc VARCHAR(255))
BEGIN
  IF IFNULL(p_pTipo, 0) = 1 THEN
    SELECT codinv, IFNULL(descrip, '') AS descrip, IFNULL(present, '') AS present, pmedi, prec1, saldou
    FROM maeinv WHERE codinv LIKE CONCAT(IFNULL(p_pCod, ''), '%') ORDER BY codinv;
  ELSE
    SELECT codinv, IFNULL(descrip, '') AS descrip, IFNULL(present, '') AS present, pmedi, prec1, saldou
    FROM maeinv WHERE descrip LIKE CONCAT('%', IFNULL(p_pDesc, ''), '%') ORDER BY descrip, codinv;
  END IF;
END$$

DELIMITER ;

-- ---------------------------------------------------------------- start-up rows
INSERT IGNORE INTO Grupos (Id, Descripcion, eslubricante, PorcentajeIva, Imagen) VALUES
  (1, 'Lubricantes', 1, 13.00, 'Imagen Pendiente'),
  (2, 'Abarrotes', 0, 13.00, 'Imagen Pendiente'),
  (3, 'Limpieza', 0, 13.00, 'Imagen Pendiente');

INSERT IGNORE INTO SubGrupos (id, idlinea, descripcion, cta_venta, cta_costo, cta_inven, ctavtaexe, cta_vtaconsumidor) VALUES
  (1, 1, 'Aceites de motor', '510101', '410101', '110401', '510102', '510103'),
  (2, 2, 'Granos basicos', '510201', '410201', '110402', '510202', '510203'),
  (3, 2, 'Enlatados', '510201', '410201', '110402', '510202', '510203'),
  (4, 3, 'Detergentes', '510301', '410301', '110403', '510302', '510303');

INSERT IGNORE INTO maeinv (codinv, descrip, present, t_prod, pmedi, prec1, prec2, linea, grupo, saldou, saldov, activo) VALUES
  ('LUB-0001', 'Aceite de motor 20W50 galon', 'Galon', 1, 12.5000, 18.50, 17.75, 1, 1, 30.0000, 375.00, 1),
  ('ABA-0001', 'Arroz blanco 1 libra', 'Libra', 1, 0.4500, 0.75, 0.70, 2, 2, 250.0000, 112.50, 1),
  ('ABA-0002', 'Frijol rojo 1 libra', 'Libra', 1, 0.8000, 1.25, 1.20, 2, 2, 180.0000, 144.00, 1),
  ('ABA-0003', 'Atun en agua lata 5 oz', 'Lata', 1, 0.9000, 1.50, 1.40, 2, 3, 120.0000, 108.00, 1),
  ('LIM-0001', 'Detergente en polvo 1 kg', 'Bolsa', 1, 1.9000, 2.95, 2.80, 3, 4, 60.0000, 114.00, 1);

INSERT IGNORE INTO BODEGA_INV (BODEGA, CODINV, SALDOU) VALUES
  (1, 'LUB-0001', 20.0000), (2, 'LUB-0001', 10.0000),
  (1, 'ABA-0001', 200.0000), (2, 'ABA-0001', 50.0000),
  (1, 'ABA-0002', 150.0000), (2, 'ABA-0002', 30.0000),
  (1, 'ABA-0003', 100.0000), (2, 'ABA-0003', 20.0000),
  (1, 'LIM-0001', 45.0000), (2, 'LIM-0001', 15.0000);

INSERT IGNORE INTO Cajas (id, codcaja, codbodega, lugar, fondodisponible, cuenta, ctaFovial, ctaCotrans, ctapercepcion) VALUES
  (1, 1, 1, 'Caja principal Bodega Central', 100.00, '110101', '210501', '210502', '210503'),
  (2, 2, 2, 'Caja Sucursal Norte', 50.00, '110102', '210501', '210502', '210503');
