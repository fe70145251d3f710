-- Cuentas por pagar: quedans (frm_Quedans, area CuentasPorPagar) and other purchases
-- (frm_MantenimientoOtrasCompras, area Parametros), with the supplier search both screens share.
-- Re-runnable: tables IF NOT EXISTS, procedures replaced, start-up rows keyed so a second run adds nothing.

-- ---------------------------------------------------------------- tables
-- Purchases not entered through inventory (services, fuel, stationery...). aplicado 1 once posted to accounts
-- (its entry is the glhead with origen 'OtrasCompras' and idorigen = id, also kept in idpartida).
CREATE TABLE IF NOT EXISTS `otras_compras` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `comprob` VARCHAR(50) NULL,
  `fecha` DATETIME NOT NULL,
  `fecha_ing` DATETIME NOT NULL,
  `codprov` VARCHAR(255) NULL,
  `grab_sin_iva` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `val_iva` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `total` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `renta` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `fovial` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `exenta` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `ecotrans` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `plazo` INT NOT NULL DEFAULT 0,
  `nosujeto` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `iva_per` DECIMAL(18,2) NOT NULL DEFAULT 0,
  `tipodoc` INT NOT NULL DEFAULT 0,
  `ctacargo` VARCHAR(30) NULL,
  `ctaabono` VARCHAR(30) NULL,
  `ctaexenta` VARCHAR(30) NULL,
  `idbodega` INT NOT NULL DEFAULT 0,
  `ctafovial` VARCHAR(30) NULL,
  `ctacotrans` VARCHAR(30) NULL,
  `numretencion` INT NOT NULL DEFAULT 0,
  `ccfnotacredito` VARCHAR(50) NULL,
  `concepto` VARCHAR(255) NULL,
  `aplicado` INT NOT NULL DEFAULT 0,
  `anulado` INT NOT NULL DEFAULT 0,
  `idpartida` INT NULL,
  PRIMARY KEY (`id`)
);

-- ---------------------------------------------------------------- procedures
DELIMITER $$

-- Supplier search: pTipoBusqueda 2 by code (exact), 3 by name (containing pNombre); any other value lists all.
CREATE OR REPLACE PROCEDURE sp_Proveedores_Select(IN p_pTipoBusqueda INT, IN p_pCodigo VARCHAR(255),
  IN p_pNombre VARCHAR(255))
BEGIN
  SELECT Codigo, Codempresa, nombre, nombre2, contacto, puesto, telef1, telef2, EMAIL, WEB, direccion,
         ZONA, nacionalidad, DEPTO, municip, TIPO_CLI, contrib, EXENTO, DECLAIVA, NRC, giro, NIT, clasifi,
         LOC_EXT, LIMCRED, DIACOBRO, DIAQUEDAN, PLAZO, tipopago, CTAABO, CTACAR, ULTABO, CUENTA, Vcomision, dui,
         Saldo, SaldoAnterior, Cargos, Abonos, idProveedores, IdPaises, Area
  FROM proveedores
  WHERE (p_pTipoBusqueda = 2 AND Codigo = p_pCodigo)
     OR (p_pTipoBusqueda = 3 AND nombre LIKE CONCAT('%', IFNULL(p_pNombre, ''), '%'))
     OR (IFNULL(p_pTipoBusqueda, 0) NOT IN (2, 3))
  ORDER BY nombre, idProveedores;
END$$

-- Open payables of one supplier: documents with a balance that are not voided.
CREATE OR REPLACE PROCEDURE sp_CuentasPorPagar_Select(IN p_CodProveedor VARCHAR(255))
BEGIN
  SELECT id, fecha, comprobant, codigo, plazo, saldo, nombre, idfact, tipofact
  FROM cxp_head
  WHERE codigo = p_CodProveedor AND IFNULL(saldo, 0) > 0 AND IFNULL(anulado, 0) = 0
  ORDER BY fecha, id;
END$$

-- 0: every quedan; otherwise the one with that id. NombreProveedor from the supplier's code.
CREATE OR REPLACE PROCEDURE sp_Quedanhead_Select(IN p_Id INT)
BEGIN
  SELECT q.id, q.fecha, q.fechavence, q.plazo, q.proveedor, q.valor, q.anulado, q.aplicado, q.comprob, q.idbodega,
         IFNULL((SELECT p.nombre FROM proveedores p WHERE p.Codigo = q.proveedor ORDER BY p.idProveedores LIMIT 1), '')
           AS NombreProveedor
  FROM quedanhead q
  WHERE IFNULL(p_Id, 0) = 0 OR q.id = p_Id
  ORDER BY q.id;
END$$

-- New quedan; returns its id. A comprob of 0 takes the current 'Quedan' correlative, and the correlative
-- then moves past the number used.
CREATE OR REPLACE PROCEDURE sp_Quedanhead_Insert(IN p_fecha DATETIME, IN p_fechavence DATETIME, IN p_plazo INT,
  IN p_proveedor VARCHAR(255), IN p_valor DECIMAL(18,2), IN p_anulado INT, IN p_aplicado INT, IN p_comprob INT,
  IN p_idbodega INT)
BEGIN
  DECLARE v_id INT;
  DECLARE v_correl INT;
  DECLARE v_comprob INT DEFAULT IFNULL(p_comprob, 0);
  SELECT Correlativo INTO v_correl FROM Correlativos WHERE TipoCorrel = 'Quedan' LIMIT 1;
  IF v_comprob = 0 THEN
    SET v_comprob = IFNULL(v_correl, 1);
  END IF;
  INSERT INTO quedanhead (fecha, fechavence, plazo, proveedor, valor, anulado, aplicado, comprob, idbodega)
  VALUES (IFNULL(p_fecha, NOW()), IFNULL(p_fechavence, IFNULL(p_fecha, NOW())), IFNULL(p_plazo, 0), p_proveedor,
          IFNULL(p_valor, 0), IFNULL(p_anulado, 0), IFNULL(p_aplicado, 0), v_comprob, p_idbodega);
  SET v_id = LAST_INSERT_ID();
  UPDATE Correlativos SET Correlativo = GREATEST(IFNULL(Correlativo, 0), v_comprob + 1) WHERE TipoCorrel = 'Quedan';
  SELECT v_id;
END$$

-- Overwrites the header of quedan Id.
CREATE OR REPLACE PROCEDURE sp_Quedanhead_Update(IN p_Id INT, IN p_fecha DATETIME, IN p_fechavence DATETIME,
  IN p_plazo INT, IN p_proveedor VARCHAR(255), IN p_valor DECIMAL(18,2), IN p_anulado INT, IN p_aplicado INT,
  IN p_comprob INT, IN p_idbodega INT)
BEGIN
  UPDATE quedanhead
  SET fecha = IFNULL(p_fecha, fecha), fechavence = IFNULL(p_fechavence, fechavence), plazo = IFNULL(p_plazo, 0),
      proveedor = p_proveedor, valor = IFNULL(p_valor, 0), anulado = IFNULL(p_anulado, 0),
      aplicado = IFNULL(p_aplicado, 0), comprob = p_comprob, idbodega = p_idbodega
  WHERE id = p_Id;
END$$

-- Voids quedan IdHead.
CREATE OR REPLACE PROCEDURE sp_Quedan_Anular(IN p_IdHead INT)
BEGIN
  UPDATE quedanhead SET anulado = 1 WHERE id = p_IdHead;
END$$

-- One payable document of a quedan (idcuenta = cxp_head.id).
CREATE OR REPLACE PROCEDURE sp_Quedandet_Insert(IN p_comprob INT, IN p_descuento DECIMAL(18,2),
  IN p_gravado DECIMAL(18,2), IN p_nosujeta INT, IN p_exenta DECIMAL(18,2), IN p_iva DECIMAL(18,2),
  IN p_retencion DECIMAL(18,2), IN p_percepcion DECIMAL(18,2), IN p_monto DECIMAL(18,2), IN p_idhead INT,
  IN p_fecha DATETIME, IN p_codprov VARCHAR(255), IN p_idcuenta INT)
BEGIN
  INSERT INTO quedandet (comprob, descuento, gravado, nosujeta, exenta, iva, retencion, percepcion, monto, idhead,
                         fecha, codprov, idcuenta)
  VALUES (IFNULL(p_comprob, 0), IFNULL(p_descuento, 0), IFNULL(p_gravado, 0), IFNULL(p_nosujeta, 0),
          IFNULL(p_exenta, 0), IFNULL(p_iva, 0), IFNULL(p_retencion, 0), IFNULL(p_percepcion, 0),
          IFNULL(p_monto, 0), p_idhead, p_fecha, p_codprov, p_idcuenta);
END$$

-- The documents of quedan IdHead.
CREATE OR REPLACE PROCEDURE sp_Quedandet_Select(IN p_IdHead INT)
BEGIN
  SELECT id, comprob, descuento, gravado, nosujeta, exenta, iva, retencion, percepcion, monto, idhead, fecha,
         codprov, idcuenta
  FROM quedandet WHERE idhead = p_IdHead ORDER BY id;
END$$

-- Removes every document of quedan IdHead (before they are written again).
CREATE OR REPLACE PROCEDURE sp_Quedandet_Delete(IN p_IdHead INT)
BEGIN
  DELETE FROM quedandet WHERE idhead = p_IdHead;
END$$

-- Accounts whose description contains Descrip when it is given, otherwise whose code starts with Cuenta.
CREATE OR REPLACE PROCEDURE sp_CatalogoCuentas_Select(IN p_Cuenta VARCHAR(30), IN p_Descrip VARCHAR(255))
BEGIN
  IF IFNULL(p_Descrip, '') <> '' THEN
    SELECT CUENTA, DESCRIP FROM contprecat WHERE DESCRIP LIKE CONCAT('%', p_Descrip, '%') ORDER BY CUENTA;
  ELSE
    SELECT CUENTA, DESCRIP FROM contprecat
    WHERE IFNULL(p_Cuenta, '') <> '' AND CUENTA LIKE CONCAT(p_Cuenta, '%') ORDER BY CUENTA;
  END IF;
END$$

-- Id 0: the purchases dated (fecha) from FechaDesde to FechaHasta, whole days; otherwise the purchase with
-- that id within those dates.
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Select(IN p_Id INT, IN p_FechaDesde DATETIME, IN p_FechaHasta DATETIME)
BEGIN
  SELECT o.id, o.comprob, o.fecha, o.fecha_ing, o.codprov,
         IFNULL((SELECT p.nombre FROM proveedores p WHERE p.Codigo = o.codprov ORDER BY p.idProveedores LIMIT 1), '')
           AS NombreProveedor,
         o.grab_sin_iva, o.val_iva, o.total, o.renta, o.fovial, o.exenta, o.ecotrans, o.plazo, o.nosujeto, o.iva_per,
         o.tipodoc, o.ctacargo, o.ctaabono, o.ctaexenta, o.idbodega, o.ctafovial, o.ctacotrans, o.numretencion,
         o.ccfnotacredito, o.concepto, o.aplicado, o.anulado
  FROM otras_compras o
  WHERE (IFNULL(p_Id, 0) = 0 OR o.id = p_Id)
    AND DATE(o.fecha) BETWEEN DATE(p_FechaDesde) AND DATE(p_FechaHasta)
  ORDER BY o.fecha, o.id;
END$$

CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Insert(IN p_comprob VARCHAR(50), IN p_fecha DATETIME,
  IN p_fecha_ing DATETIME, IN p_codprov VARCHAR(255), IN p_grab_sin_iva DECIMAL(18,2), IN p_val_iva DECIMAL(18,2),
  IN p_total DECIMAL(18,2), IN p_renta DECIMAL(18,2), IN p_fovial DECIMAL(18,2), IN p_exenta DECIMAL(18,2),
  IN p_ecotrans DECIMAL(18,2), IN p_plazo INT, IN p_nosujeto DECIMAL(18,2), IN p_iva_per DECIMAL(18,2),
  IN p_tipodoc INT, IN p_ctacargo VARCHAR(30), IN p_ctaabono VARCHAR(30), IN p_ctaexenta VARCHAR(30),
  IN p_idbodega INT, IN p_ctafovial VARCHAR(30), IN p_ctacotrans VARCHAR(30), IN p_numretencion INT,
  IN p_ccfnotacredito VARCHAR(50), IN p_concepto VARCHAR(255))
BEGIN
  INSERT INTO otras_compras (comprob, fecha, fecha_ing, codprov, grab_sin_iva, val_iva, total, renta, fovial, exenta,
    ecotrans, plazo, nosujeto, iva_per, tipodoc, ctacargo, ctaabono, ctaexenta, idbodega, ctafovial, ctacotrans,
    numretencion, ccfnotacredito, concepto, aplicado, anulado)
  VALUES (p_comprob, p_fecha, p_fecha_ing, p_codprov, IFNULL(p_grab_sin_iva, 0), IFNULL(p_val_iva, 0),
    IFNULL(p_total, 0), IFNULL(p_renta, 0), IFNULL(p_fovial, 0), IFNULL(p_exenta, 0), IFNULL(p_ecotrans, 0),
    IFNULL(p_plazo, 0), IFNULL(p_nosujeto, 0), IFNULL(p_iva_per, 0), IFNULL(p_tipodoc, 0), p_ctacargo, p_ctaabono,
    p_ctaexenta, IFNULL(p_idbodega, 0), p_ctafovial, p_ctacotrans, IFNULL(p_numretencion, 0), p_ccfnotacredito,
    p_concepto, 0, 0);
END$$

CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Update(IN p_Id INT, IN p_comprob VARCHAR(50), IN p_fecha DATETIME,
  IN p_fecha_ing DATETIME, IN p_codprov VARCHAR(255), IN p_grab_sin_iva DECIMAL(18,2), IN p_val_iva DECIMAL(18,2),
  IN p_total DECIMAL(18,2), IN p_renta DECIMAL(18,2), IN p_fovial DECIMAL(18,2), IN p_exenta DECIMAL(18,2),
  IN p_ecotrans DECIMAL(18,2), IN p_plazo INT, IN p_nosujeto DECIMAL(18,2), IN p_iva_per DECIMAL(18,2),
  IN p_tipodoc INT, IN p_ctacargo VARCHAR(30), IN p_ctaabono VARCHAR(30), IN p_ctaexenta VARCHAR(30),
  IN p_idbodega INT, IN p_ctafovial VARCHAR(30), IN p_ctacotrans VARCHAR(30), IN p_numretencion INT,
  IN p_ccfnotacredito VARCHAR(50), IN p_concepto VARCHAR(255))
BEGIN
  UPDATE otras_compras
  SET comprob = p_comprob, fecha = IFNULL(p_fecha, fecha), fecha_ing = IFNULL(p_fecha_ing, fecha_ing),
      codprov = p_codprov, grab_sin_iva = IFNULL(p_grab_sin_iva, 0), val_iva = IFNULL(p_val_iva, 0),
      total = IFNULL(p_total, 0), renta = IFNULL(p_renta, 0), fovial = IFNULL(p_fovial, 0),
      exenta = IFNULL(p_exenta, 0), ecotrans = IFNULL(p_ecotrans, 0), plazo = IFNULL(p_plazo, 0),
      nosujeto = IFNULL(p_nosujeto, 0), iva_per = IFNULL(p_iva_per, 0), tipodoc = IFNULL(p_tipodoc, 0),
      ctacargo = p_ctacargo, ctaabono = p_ctaabono, ctaexenta = p_ctaexenta, idbodega = IFNULL(p_idbodega, 0),
      ctafovial = p_ctafovial, ctacotrans = p_ctacotrans, numretencion = IFNULL(p_numretencion, 0),
      ccfnotacredito = p_ccfnotacredito, concepto = p_concepto
  WHERE id = p_Id;
END$$

-- Marks the purchase as posted.
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Aplicar(IN p_IdHead INT)
BEGIN
  UPDATE otras_compras SET aplicado = 1 WHERE id = p_IdHead;
END$$

-- Journal entry of the purchase, dated fecha_ing. Debits: the expense account (ctacargo, else the supplier's
-- CTACAR) with the taxed amount; ctaexenta with exempt and not-subject amounts, ctafovial and ctacotrans with those
-- taxes (each, when "0" or empty, falls back to the expense account); IVA credito fiscal and IVA percibido.
-- Credits: IVA retenido with the withholding, and the payable account (ctaabono, else the supplier's CTAABO or
-- CUENTA, else CtaProveedores) with the rest, so the entry balances. The tax accounts come from configuracion
-- (CtaIvaCreditoFiscal, CtaPercepcionIva, CtaRetencionIva), else 110501, 110502, 210301. A second run rebuilds the
-- lines of the same entry.
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Partida(IN p_IdHead INT)
BEGIN
  DECLARE v_cta_iva VARCHAR(30)
    DEFAULT IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaIvaCreditoFiscal' ORDER BY id LIMIT 1), '110501');
  DECLARE v_cta_percibido VARCHAR(30)
    DEFAULT IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaPercepcionIva' ORDER BY id LIMIT 1), '110502');
  DECLARE v_cta_retenido VARCHAR(30)
    DEFAULT IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaRetencionIva' ORDER BY id LIMIT 1), '210301');
  DECLARE v_id INT;
  DECLARE v_fecha DATETIME;
  DECLARE v_comprob VARCHAR(50);
  DECLARE v_concepto VARCHAR(255);
  DECLARE v_cargo VARCHAR(30);
  DECLARE v_abono VARCHAR(30);
  DECLARE v_exenta VARCHAR(30);
  DECLARE v_fov VARCHAR(30);
  DECLARE v_cot VARCHAR(30);
  DECLARE v_gravado DECIMAL(18,2);
  DECLARE v_iva DECIMAL(18,2);
  DECLARE v_exento DECIMAL(18,2);
  DECLARE v_fovial DECIMAL(18,2);
  DECLARE v_ecotrans DECIMAL(18,2);
  DECLARE v_per DECIMAL(18,2);
  DECLARE v_renta DECIMAL(18,2);
  DECLARE v_found INT DEFAULT 0;

  SELECT 1, o.fecha_ing, o.comprob, IFNULL(NULLIF(o.concepto, ''), CONCAT('Otras compras ', IFNULL(o.comprob, ''))),
         IFNULL(NULLIF(o.ctacargo, ''), IFNULL(NULLIF(p.CTACAR, ''), '')),
         IFNULL(NULLIF(o.ctaabono, ''), IFNULL(NULLIF(p.CTAABO, ''), IFNULL(NULLIF(p.CUENTA, ''),
           IFNULL((SELECT Valor FROM configuracion WHERE Nombre = 'CtaProveedores' ORDER BY id LIMIT 1), '210101')))),
         NULLIF(NULLIF(o.ctaexenta, ''), '0'), NULLIF(NULLIF(o.ctafovial, ''), '0'), NULLIF(NULLIF(o.ctacotrans, ''), '0'),
         o.grab_sin_iva, o.val_iva, o.exenta + o.nosujeto, o.fovial, o.ecotrans, o.iva_per, o.renta
    INTO v_found, v_fecha, v_comprob, v_concepto, v_cargo, v_abono, v_exenta, v_fov, v_cot,
         v_gravado, v_iva, v_exento, v_fovial, v_ecotrans, v_per, v_renta
  FROM otras_compras o
  LEFT JOIN proveedores p ON p.idProveedores = (SELECT MIN(x.idProveedores) FROM proveedores x WHERE x.Codigo = o.codprov)
  WHERE o.id = p_IdHead AND o.anulado = 0;
  SET v_exenta = IFNULL(v_exenta, v_cargo), v_fov = IFNULL(v_fov, v_cargo), v_cot = IFNULL(v_cot, v_cargo);

  IF v_found = 1 THEN
    SELECT id INTO v_id FROM glhead WHERE origen = 'OtrasCompras' AND idorigen = p_IdHead AND anulado = 0
    ORDER BY id DESC LIMIT 1;
    IF v_id IS NULL THEN
      INSERT INTO glhead (fecha, tipmov, comprob, concepto, origen, idorigen, anulado)
      VALUES (v_fecha, 'OC', v_comprob, v_concepto, 'OtrasCompras', p_IdHead, 0);
      SET v_id = LAST_INSERT_ID();
    ELSE
      UPDATE glhead SET fecha = v_fecha, comprob = v_comprob, concepto = v_concepto WHERE id = v_id;
      DELETE FROM gldet WHERE idhead = v_id;
    END IF;

    INSERT INTO gldet (idhead, cuenta, concepto, cargo, abono)
    SELECT v_id, t.cuenta, v_concepto, t.cargo, t.abono FROM (
      SELECT 1 AS orden, v_cargo AS cuenta, v_gravado AS cargo, 0 AS abono
      UNION ALL SELECT 2, v_exenta, v_exento, 0
      UNION ALL SELECT 3, v_fov, v_fovial, 0
      UNION ALL SELECT 4, v_cot, v_ecotrans, 0
      UNION ALL SELECT 5, v_cta_iva, v_iva, 0
      UNION ALL SELECT 6, v_cta_percibido, v_per, 0
      UNION ALL SELECT 7, v_cta_retenido, 0, v_renta
      UNION ALL SELECT 8, v_abono, 0, v_gravado + v_exento + v_fovial + v_ecotrans + v_iva + v_per - v_renta
    ) t
    WHERE t.cargo <> 0 OR t.abono <> 0
    ORDER BY t.orden;

    UPDATE otras_compras SET idpartida = v_id WHERE id = p_IdHead;
  END IF;
END$$

-- Voids the journal entry of the purchase.
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_PartidaAnular(IN p_IdHead INT)
BEGIN
  UPDATE glhead SET anulado = 1 WHERE origen = 'OtrasCompras' AND idorigen = p_IdHead AND anulado = 0;
END$$

-- Voids the purchase and the payable it produced (cxp_head written by sp_Cxp_headOtrasCompras_Insert).
CREATE OR REPLACE PROCEDURE sp_Otras_Compras_Anular(IN p_IdHead INT)
BEGIN
  UPDATE otras_compras SET anulado = 1 WHERE id = p_IdHead;
  UPDATE cxp_head SET anulado = 1, f_anulada = NOW(), valanula = saldo
  WHERE idfact = p_IdHead AND coment = 'Otras compras' AND IFNULL(anulado, 0) = 0;
END$$

-- The payable of a posted purchase: balance = amount, idfact = the purchase id, tipofact = its document type.
-- A missing name is taken from the supplier.
CREATE OR REPLACE PROCEDURE sp_Cxp_headOtrasCompras_Insert(IN p_fecha DATETIME, IN p_comprobant VARCHAR(255),
  IN p_codigo VARCHAR(255), IN p_nombre VARCHAR(255), IN p_gravado DECIMAL(18,2), IN p_iva DECIMAL(18,2),
  IN p_monto DECIMAL(18,2), IN p_plazo INT, IN p_usuario VARCHAR(255), IN p_bodega INT, IN p_idfact INT)
BEGIN
  INSERT INTO cxp_head (fecha, tipofact, comprobant, codigo, nombre, gravado, iva, monto, plazo, abonos, saldo,
                        usuario, coment, anulado, hora, bodega, idfact, fecha_ultimo)
  VALUES (IFNULL(p_fecha, NOW()),
          (SELECT tipodoc FROM otras_compras WHERE id = p_idfact),
          p_comprobant, p_codigo,
          IFNULL(NULLIF(p_nombre, ''), (SELECT nombre FROM proveedores WHERE Codigo = p_codigo ORDER BY idProveedores LIMIT 1)),
          IFNULL(p_gravado, 0), IFNULL(p_iva, 0), IFNULL(p_monto, 0), IFNULL(p_plazo, 0), 0, IFNULL(p_monto, 0),
          p_usuario, 'Otras compras', 0, DATE_FORMAT(NOW(), '%H:%i:%s'), p_bodega, p_idfact, NULL);
END$$

DELIMITER ;

-- ---------------------------------------------------------------- start-up rows
-- Document types, only where the id is free (ids 1-3 agreed between the areas).
INSERT IGNORE INTO Tdocventa (id, descrip) VALUES (1, 'Factura'), (2, 'Credito Fiscal'), (3, 'Sujeto excluido');

-- Quedan numbering (fixed key 7, and only if no 'Quedan' row exists).
INSERT IGNORE INTO Correlativos (IdCorrelativo, TipoCorrel, Correlativo)
SELECT 7, 'Quedan', 1 FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM Correlativos WHERE TipoCorrel = 'Quedan');

-- Accounts used by other purchases.
INSERT IGNORE INTO contprecat (CUENTA, DESCRIP, TIPO) VALUES
  ('110501', 'IVA Credito Fiscal', 1),
  ('110502', 'IVA Percibido', 1),
  ('210101', 'Proveedores Locales', 2),
  ('210301', 'IVA Retenido por Pagar', 2),
  ('610101', 'Servicios Basicos (Energia, Agua, Telefono)', 6),
  ('610102', 'Papeleria y Utiles de Oficina', 6),
  ('610103', 'Combustibles y Lubricantes', 6),
  ('610104', 'Impuesto FOVIAL', 6),
  ('610105', 'Contribucion COTRANS', 6),
  ('610106', 'Compras Exentas y No Sujetas', 6),
  ('610107', 'Mantenimiento y Reparaciones', 6);

-- Suppliers (fixed ids 1-3).
INSERT IGNORE INTO proveedores (idProveedores, Codigo, Codempresa, nombre, contacto, telef1, direccion, nacionalidad, DEPTO, municip,
  TIPO_CLI, contrib, NRC, giro, NIT, LOC_EXT, PLAZO, DIAQUEDAN, CTAABO, CTACAR, CUENTA, IdPaises, Saldo)
SELECT t.* FROM (
  SELECT 1 AS idProveedores, 'PROV01' AS Codigo, '1' AS Codempresa, 'Distribuidora El Sol, S.A. de C.V.' AS nombre, 'Marta Lopez' AS contacto,
         '2222-1010' AS telef1, 'Calle Arce 1020, San Salvador' AS direccion, 'El Salvador' AS nacionalidad, 1 AS DEPTO,
         1 AS municip, 2 AS TIPO_CLI, 1 AS contrib, '102030-4' AS NRC, 'Distribucion de abarrotes' AS giro,
         '0614-150395-101-2' AS NIT, 1 AS LOC_EXT, 30 AS PLAZO, 15 AS DIAQUEDAN, '210101' AS CTAABO,
         '610102' AS CTACAR, '210101' AS CUENTA, 1 AS IdPaises, 0 AS Saldo
  UNION ALL SELECT 2, 'PROV02', '1', 'Servicios Electricos del Pacifico', 'Jose Ramirez', '2250-3344',
         'Av. Las Palmas 45, Santa Tecla', 'El Salvador', 2, 4, 2, 1, '203040-5', 'Servicios electricos',
         '0511-200688-102-3', 1, 15, 8, '210101', '610101', '210101', 1, 0
  UNION ALL SELECT 3, 'PROV03', '1', 'Gasolinera La Ceiba', 'Ana Martinez', '2260-7788',
         'Carretera al Puerto km 12, Soyapango', 'El Salvador', 1, 2, 2, 1, '304050-6', 'Venta de combustibles',
         '0617-101080-103-4', 1, 8, 5, '210101', '610103', '210101', 1, 0
) t;

-- Open payables of those suppliers (fixed ids 1-4).
INSERT IGNORE INTO cxp_head (id, fecha, tipofact, comprobant, codigo, nombre, gravado, iva, monto, plazo, abonos, saldo, usuario,
  coment, anulado, hora, bodega, idfact)
SELECT t.* FROM (
  SELECT 1 AS id, '2026-10-05 00:00:00' AS fecha, 2 AS tipofact, '1501' AS comprobant, 'PROV01' AS codigo,
         'Distribuidora El Sol, S.A. de C.V.' AS nombre, 500.00 AS gravado, 65.00 AS iva, 565.00 AS monto, 30 AS plazo,
         0.00 AS abonos, 565.00 AS saldo, 'admin' AS usuario, 'Compra de abarrotes' AS coment, 0 AS anulado,
         '09:00:00' AS hora, 1 AS bodega, 0 AS idfact
  UNION ALL SELECT 2, '2026-10-20 00:00:00', 2, '1544', 'PROV01', 'Distribuidora El Sol, S.A. de C.V.',
         1000.00, 130.00, 1130.00, 30, 130.00, 1000.00, 'admin', 'Compra de abarrotes', 0, '10:30:00', 1, 0
  UNION ALL SELECT 3, '2026-10-12 00:00:00', 2, '877', 'PROV02', 'Servicios Electricos del Pacifico',
         200.00, 26.00, 226.00, 15, 0.00, 226.00, 'admin', 'Reparacion electrica', 0, '11:15:00', 1, 0
  UNION ALL SELECT 4, '2026-11-02 00:00:00', 1, '3321', 'PROV03', 'Gasolinera La Ceiba',
         80.00, 10.40, 90.40, 8, 0.00, 90.40, 'admin', 'Combustible', 0, '08:45:00', 2, 0
) t;
