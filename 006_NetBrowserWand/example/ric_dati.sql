INSERT INTO ric_tipi VALUES (1, 'Clienti', 1), (2, 'Veicoli', 1), (3, 'Ricambi', 2);
INSERT INTO ric_chiavi VALUES (1, 'Codice', 1), (2, 'Nome', 1), (3, 'Targa', 1), (4, 'Telaio', 2);
INSERT INTO ric_map_t_c VALUES (1, 1), (1, 2), (2, 3), (2, 4), (3, 1);
INSERT INTO ric_campi VALUES (1, 'Codice', 1), (2, 'Ragione sociale', 1), (3, 'Città', 1), (4, 'Telefono', 2),
 (5, 'Targa', 1), (6, 'Modello', 1), (7, 'Telaio', 2), (8, 'Descrizione', 1), (9, 'Prezzo', 2);
INSERT INTO ric_query_x_campi VALUES (1, 1, 1), (1, 1, 2), (1, 1, 3), (1, 1, 4), (1, 2, 1), (1, 2, 2), (1, 2, 3), (1, 2, 4),
 (2, 3, 5), (2, 3, 6), (2, 3, 7), (2, 4, 5), (2, 4, 6), (2, 4, 7), (3, 1, 8), (3, 1, 9), (3, 1, 1);
INSERT INTO ric_map_c_c_t VALUES (1, 1, 2, 0, 120), (1, 1, 1, 1, 60), (2, 3, 5, 0, 80);
