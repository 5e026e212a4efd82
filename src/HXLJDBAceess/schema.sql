CREATE TABLE tbl_vegetable_category (id INTEGER PRIMARY KEY, name TEXT, code TEXT);
CREATE TABLE tbl_cypl (cpid TEXT, code TEXT, cphl REAL);
CREATE TABLE tbl_food_ingredient (code TEXT PRIMARY KEY, food_name TEXT);
