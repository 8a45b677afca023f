-- The ValdaNo database: every table that the entity model and the table adapters name.

CREATE TABLE users (
    id_user serial PRIMARY KEY,
    name varchar,
    surname varchar,
    login varchar,
    password varchar,
    pin integer,
    email varchar,
    phone varchar
);

CREATE TABLE dph (
    id_dph serial PRIMARY KEY,
    name varchar,
    value numeric
);

CREATE TABLE products (
    id_products serial PRIMARY KEY,
    name varchar,
    value_w_vat numeric,
    value_n_vat numeric,
    text varchar,
    id_dph integer,
    id_productsgroup integer,
    code varchar,
    id_unit integer,
    id_event integer
);

CREATE TABLE products_group (
    id_productsgroup serial PRIMARY KEY,
    name varchar,
    id_event integer
);

CREATE TABLE unit (
    id_unit serial PRIMARY KEY,
    code varchar
);

CREATE TABLE buttons_list (
    id_buttons_list serial PRIMARY KEY,
    name varchar
);

CREATE TABLE buttons (
    id_buttons serial PRIMARY KEY,
    x integer,
    y integer,
    width integer,
    height integer,
    color varchar,
    id_products integer,
    id_buttons_list integer,
    fontcolor varchar
);

CREATE TABLE addressbook (
    id_address serial PRIMARY KEY,
    address varchar,
    city varchar,
    psc varchar
);

CREATE TABLE cards (
    id_card serial PRIMARY KEY,
    uid varchar,
    credit numeric,
    id_user integer,
    active boolean
);

CREATE TABLE customers (
    id_customer serial PRIMARY KEY
);

CREATE TABLE locations (
    id_location serial PRIMARY KEY,
    name varchar,
    id_event integer
);

CREATE TABLE orders (
    id_order serial PRIMARY KEY,
    date timestamp,
    id_customer integer,
    cardamount integer,
    status boolean
);

CREATE TABLE events (
    id_events serial PRIMARY KEY,
    name varchar,
    location varchar,
    event_start timestamp,
    event_end timestamp,
    image varchar
);

CREATE TABLE bills (
    id_bill serial PRIMARY KEY,
    created timestamp,
    id_location integer,
    id_user integer,
    id_card integer,
    storno boolean
);

CREATE TABLE bills_order (
    id_billorder serial PRIMARY KEY,
    id_bill integer,
    id_product integer,
    amount real,
    price_w_vat real
);
