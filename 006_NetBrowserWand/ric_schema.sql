CREATE TABLE ric_tipi (tipo_cod int PRIMARY KEY, tipo_descr varchar(50), tipo_licenza int);
CREATE TABLE ric_chiavi (chiave_cod int PRIMARY KEY, chiave_descr varchar(50), chiave_licenza int);
CREATE TABLE ric_map_t_c (tipo_cod int, chiave_cod int, PRIMARY KEY (tipo_cod, chiave_cod));
CREATE TABLE ric_campi (campo_cod int PRIMARY KEY, campo_descr varchar(50), campo_licenza int);
CREATE TABLE ric_query_x_campi (tipo_cod int, chiave_cod int, campo_cod int, PRIMARY KEY (tipo_cod, chiave_cod, campo_cod));
CREATE TABLE ric_map_c_c_t (tipo_cod int, chiave_cod int, campo_cod int, pos int, campo_width int, PRIMARY KEY (tipo_cod, chiave_cod, campo_cod));
