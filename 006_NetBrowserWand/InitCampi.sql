DELETE FROM ric_map_c_c_t;
INSERT INTO ric_map_c_c_t (tipo_cod, chiave_cod, campo_cod, pos, campo_width)
SELECT tipo_cod, chiave_cod, campo_cod, campo_cod, 0 FROM ric_query_x_campi;
